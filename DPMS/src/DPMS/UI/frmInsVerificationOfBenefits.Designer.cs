namespace DPMS.UI
{
    partial class frmInsVerificationOfBenefits
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlFrame = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageOne = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupFluoride = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupProphy = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupBiteWings = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupExams = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtAgeLimitForFrequency = new DevExpress.XtraEditors.TextEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this._chkMajor_0 = new DevExpress.XtraEditors.CheckEdit();
            this._chkBasic_1 = new DevExpress.XtraEditors.CheckEdit();
            this._chkMajor_1 = new DevExpress.XtraEditors.CheckEdit();
            this._chkBasic_0 = new DevExpress.XtraEditors.CheckEdit();
            this._chkBasic_2 = new DevExpress.XtraEditors.CheckEdit();
            this._chkMajor_4 = new DevExpress.XtraEditors.CheckEdit();
            this._chkMajor_2 = new DevExpress.XtraEditors.CheckEdit();
            this._chkBasic_4 = new DevExpress.XtraEditors.CheckEdit();
            this._chkBasic_3 = new DevExpress.XtraEditors.CheckEdit();
            this._chkMajor_3 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.lblUpdatedDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtFeeSchedule = new DevExpress.XtraEditors.TextEdit();
            this.txtTypeOfPlan = new DevExpress.XtraEditors.TextEdit();
            this.txtContractYear = new DevExpress.XtraEditors.TextEdit();
            this.txtSuggestedOver = new DevExpress.XtraEditors.TextEdit();
            this.backgroundColorErrorProvider1 = new DPMS.UI.UserControls.BackgroundColorErrorProvider();
            this.ssdbProviderOnList = new DevExpress.XtraEditors.LookUpEdit();
            this.ssdbCoordinationOfBenefits2 = new DevExpress.XtraEditors.LookUpEdit();
            this.ssdbCoordinationOfBenefits = new DevExpress.XtraEditors.LookUpEdit();
            this.ssdbCalendYearPlan = new DevExpress.XtraEditors.LookUpEdit();
            this.ssdbWaitingPeriod = new DevExpress.XtraEditors.LookUpEdit();
            this.ssdbPreAuthRequired = new DevExpress.XtraEditors.LookUpEdit();
            this.ssdbIsDeductibleWaived = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFrequencyNotes = new DPMS.Controls.MemoEdits.TemplateMemoEdit();
            this.bsController = new System.Windows.Forms.BindingSource(this.components);
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.tabBenefits = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.grdBenefits = new DevExpress.XtraGrid.GridControl();
            this.gvBenefits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtOrthoLifetimeMaximum = new DevExpress.XtraEditors.TextEdit();
            this.txtD0140Frequency = new DevExpress.XtraEditors.TextEdit();
            this.cboD0140Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboPanorexPaySameDay = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD0140SameExamLimitApply = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD1351AgeLimit = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD1351PermanentPosterior = new DevExpress.XtraEditors.LookUpEdit();
            this.txtD0220Frequency = new DevExpress.XtraEditors.TextEdit();
            this.txtD0230Frequency = new DevExpress.XtraEditors.TextEdit();
            this.txtD0330Frequency = new DevExpress.XtraEditors.TextEdit();
            this.cboD9230DeductibleApplies = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD1510AgeLimit = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD1515AgeLimit = new DevExpress.XtraEditors.LookUpEdit();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grdSearchProcedures = new DevExpress.XtraGrid.GridControl();
            this.gvSearchProcedures = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.cboD1351Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD0220Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD0230Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD0330Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD9230Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD1510Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD1515Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD2390Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD2930Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD2931Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD3220Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD3230Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD3240Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboD9110Percentage = new DevExpress.XtraEditors.LookUpEdit();
            this.bsVerificationOfBenefits = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.lblD2390Percentage = new DevExpress.XtraEditors.LabelControl();
            this.lblD2930Percentage = new DevExpress.XtraEditors.LabelControl();
            this.lblD2931Percentage = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.lblD3220Percentage = new DevExpress.XtraEditors.LabelControl();
            this.lblD3230Percentage = new DevExpress.XtraEditors.LabelControl();
            this.lblD3240Percentage = new DevExpress.XtraEditors.LabelControl();
            this.lblD9110Percentage = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.lblD0140Percentage = new DevExpress.XtraEditors.LabelControl();
            this.lblD1351Percentage = new DevExpress.XtraEditors.LabelControl();
            this.lblD0220Percentage = new DevExpress.XtraEditors.LabelControl();
            this.lblD0230Percentage = new DevExpress.XtraEditors.LabelControl();
            this.lblD0330Percentage = new DevExpress.XtraEditors.LabelControl();
            this.lblD9230Percentage = new DevExpress.XtraEditors.LabelControl();
            this.lblD1510Percentage = new DevExpress.XtraEditors.LabelControl();
            this.lblD1515Percentage = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.cboPosteriorComposites = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.rtxtPercentage = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.tabControlFrame.SuspendLayout();
            this.xtraTabPageOne.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.groupControl4.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.tabBenefits.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.groupControl6.SuspendLayout();
            this.groupControl5.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTip1
            // 
            // 
            // tabControlFrame
            // 
            this.tabControlFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlFrame.Name = "tabControlFrame";
            this.tabControlFrame.SelectedTabPage = this.xtraTabPageOne;
            this.tabControlFrame.TabIndex = 0;
            this.tabControlFrame.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.xtraTabPageOne, this.tabBenefits});
            // 
            // xtraTabPageOne
            // 
            this.xtraTabPageOne.Controls.Add(this.groupControl1);
            this.xtraTabPageOne.Controls.Add(this.groupControl4);
            this.xtraTabPageOne.Controls.Add(this.groupControl3);
            this.xtraTabPageOne.Controls.Add(this.groupControl2);
            this.xtraTabPageOne.Name = "xtraTabPageOne";
            this.xtraTabPageOne.Text = "Plan";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtTypeOfPlan);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtFeeSchedule);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtContractYear);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.ssdbCalendYearPlan);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.ssdbWaitingPeriod);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.ssdbPreAuthRequired);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.ssdbIsDeductibleWaived);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.ssdbProviderOnList);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.ssdbCoordinationOfBenefits);
            this.groupControl1.Controls.Add(this.ssdbCoordinationOfBenefits2);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.txtSuggestedOver);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(480, 296);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Plan";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Type of Plan";
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // txtTypeOfPlan
            // 
            this.txtTypeOfPlan.Location = new System.Drawing.Point(134, 28);
            this.txtTypeOfPlan.Name = "txtTypeOfPlan";
            this.txtTypeOfPlan.Size = new System.Drawing.Size(220, 20);
            this.txtTypeOfPlan.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Fee Schedule";
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // txtFeeSchedule
            // 
            this.txtFeeSchedule.Location = new System.Drawing.Point(134, 54);
            this.txtFeeSchedule.Name = "txtFeeSchedule";
            this.txtFeeSchedule.Size = new System.Drawing.Size(220, 20);
            this.txtFeeSchedule.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Contract Year";
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // txtContractYear
            // 
            this.txtContractYear.Location = new System.Drawing.Point(134, 80);
            this.txtContractYear.Name = "txtContractYear";
            this.txtContractYear.Size = new System.Drawing.Size(220, 20);
            this.txtContractYear.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 109);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Calendar Year Plan";
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // ssdbCalendYearPlan
            // 
            this.ssdbCalendYearPlan.Location = new System.Drawing.Point(134, 106);
            this.ssdbCalendYearPlan.Name = "ssdbCalendYearPlan";
            this.ssdbCalendYearPlan.Size = new System.Drawing.Size(220, 20);
            this.ssdbCalendYearPlan.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 135);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Waiting Period";
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // ssdbWaitingPeriod
            // 
            this.ssdbWaitingPeriod.Location = new System.Drawing.Point(134, 132);
            this.ssdbWaitingPeriod.Name = "ssdbWaitingPeriod";
            this.ssdbWaitingPeriod.Size = new System.Drawing.Size(220, 20);
            this.ssdbWaitingPeriod.TabIndex = 10;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 161);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(120, 13);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = "Pre-Auth Required";
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // ssdbPreAuthRequired
            // 
            this.ssdbPreAuthRequired.Location = new System.Drawing.Point(134, 158);
            this.ssdbPreAuthRequired.Name = "ssdbPreAuthRequired";
            this.ssdbPreAuthRequired.Size = new System.Drawing.Size(220, 20);
            this.ssdbPreAuthRequired.TabIndex = 12;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 187);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(120, 13);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Text = "Deductible Waived";
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // ssdbIsDeductibleWaived
            // 
            this.ssdbIsDeductibleWaived.Location = new System.Drawing.Point(134, 184);
            this.ssdbIsDeductibleWaived.Name = "ssdbIsDeductibleWaived";
            this.ssdbIsDeductibleWaived.Size = new System.Drawing.Size(220, 20);
            this.ssdbIsDeductibleWaived.TabIndex = 14;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 213);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(120, 13);
            this.labelControl9.TabIndex = 15;
            this.labelControl9.Text = "Provider on List";
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // ssdbProviderOnList
            // 
            this.ssdbProviderOnList.Location = new System.Drawing.Point(134, 210);
            this.ssdbProviderOnList.Name = "ssdbProviderOnList";
            this.ssdbProviderOnList.Size = new System.Drawing.Size(220, 20);
            this.ssdbProviderOnList.TabIndex = 16;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 239);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(120, 13);
            this.labelControl10.TabIndex = 17;
            this.labelControl10.Text = "Coordination (COB)";
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // ssdbCoordinationOfBenefits
            // 
            this.ssdbCoordinationOfBenefits.Location = new System.Drawing.Point(134, 236);
            this.ssdbCoordinationOfBenefits.Name = "ssdbCoordinationOfBenefits";
            this.ssdbCoordinationOfBenefits.Size = new System.Drawing.Size(160, 20);
            this.ssdbCoordinationOfBenefits.TabIndex = 18;
            // 
            // ssdbCoordinationOfBenefits2
            // 
            this.ssdbCoordinationOfBenefits2.Location = new System.Drawing.Point(298, 236);
            this.ssdbCoordinationOfBenefits2.Name = "ssdbCoordinationOfBenefits2";
            this.ssdbCoordinationOfBenefits2.Size = new System.Drawing.Size(174, 20);
            this.ssdbCoordinationOfBenefits2.TabIndex = 19;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 265);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(120, 13);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "Suggested Over";
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // txtSuggestedOver
            // 
            this.txtSuggestedOver.Location = new System.Drawing.Point(134, 262);
            this.txtSuggestedOver.Name = "txtSuggestedOver";
            this.txtSuggestedOver.Size = new System.Drawing.Size(220, 20);
            this.txtSuggestedOver.TabIndex = 21;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Controls.Add(this.lblUpdatedDate);
            this.groupControl4.Location = new System.Drawing.Point(8, 308);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(480, 48);
            this.groupControl4.TabIndex = 22;
            this.groupControl4.Text = "Verification";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "Last updated";
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // lblUpdatedDate
            // 
            this.lblUpdatedDate.Location = new System.Drawing.Point(134, 27);
            this.lblUpdatedDate.Name = "lblUpdatedDate";
            this.lblUpdatedDate.Size = new System.Drawing.Size(200, 13);
            this.lblUpdatedDate.TabIndex = 24;
            this.lblUpdatedDate.Text = "";
            this.lblUpdatedDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.radioGroupProphy);
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.radioGroupExams);
            this.groupControl3.Controls.Add(this.labelControl16);
            this.groupControl3.Controls.Add(this.radioGroupBiteWings);
            this.groupControl3.Controls.Add(this.labelControl17);
            this.groupControl3.Controls.Add(this.radioGroupFluoride);
            this.groupControl3.Controls.Add(this.labelControl18);
            this.groupControl3.Controls.Add(this.txtAgeLimitForFrequency);
            this.groupControl3.Controls.Add(this.txtFrequencyNotes);
            this.groupControl3.Location = new System.Drawing.Point(496, 8);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(492, 348);
            this.groupControl3.TabIndex = 25;
            this.groupControl3.Text = "Frequencies";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 32);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(90, 13);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "Prophy";
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // radioGroupProphy
            // 
            this.radioGroupProphy.Location = new System.Drawing.Point(104, 28);
            this.radioGroupProphy.Name = "radioGroupProphy";
            this.radioGroupProphy.Size = new System.Drawing.Size(380, 24);
            this.radioGroupProphy.TabIndex = 27;
            this.radioGroupProphy.Properties.Columns = 3;
            this.radioGroupProphy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "1 per year"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "2 per year"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Other (see notes)")});
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 62);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(90, 13);
            this.labelControl15.TabIndex = 28;
            this.labelControl15.Text = "Exams";
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // radioGroupExams
            // 
            this.radioGroupExams.Location = new System.Drawing.Point(104, 58);
            this.radioGroupExams.Name = "radioGroupExams";
            this.radioGroupExams.Size = new System.Drawing.Size(380, 24);
            this.radioGroupExams.TabIndex = 29;
            this.radioGroupExams.Properties.Columns = 3;
            this.radioGroupExams.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "1 per year"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "2 per year"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Other (see notes)")});
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(8, 92);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(90, 13);
            this.labelControl16.TabIndex = 30;
            this.labelControl16.Text = "Bite Wings";
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // radioGroupBiteWings
            // 
            this.radioGroupBiteWings.Location = new System.Drawing.Point(104, 88);
            this.radioGroupBiteWings.Name = "radioGroupBiteWings";
            this.radioGroupBiteWings.Size = new System.Drawing.Size(380, 24);
            this.radioGroupBiteWings.TabIndex = 31;
            this.radioGroupBiteWings.Properties.Columns = 3;
            this.radioGroupBiteWings.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "1 per year"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "2 per year"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Other (see notes)")});
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 122);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(90, 13);
            this.labelControl17.TabIndex = 32;
            this.labelControl17.Text = "Fluoride";
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // radioGroupFluoride
            // 
            this.radioGroupFluoride.Location = new System.Drawing.Point(104, 118);
            this.radioGroupFluoride.Name = "radioGroupFluoride";
            this.radioGroupFluoride.Size = new System.Drawing.Size(380, 24);
            this.radioGroupFluoride.TabIndex = 33;
            this.radioGroupFluoride.Properties.Columns = 3;
            this.radioGroupFluoride.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "1 per year"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "2 per year"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Other (see notes)")});
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(8, 151);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(90, 13);
            this.labelControl18.TabIndex = 34;
            this.labelControl18.Text = "Age Limit";
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // txtAgeLimitForFrequency
            // 
            this.txtAgeLimitForFrequency.Location = new System.Drawing.Point(104, 148);
            this.txtAgeLimitForFrequency.Name = "txtAgeLimitForFrequency";
            this.txtAgeLimitForFrequency.Size = new System.Drawing.Size(80, 20);
            this.txtAgeLimitForFrequency.TabIndex = 35;
            // 
            // txtFrequencyNotes
            // 
            this.txtFrequencyNotes.Location = new System.Drawing.Point(8, 174);
            this.txtFrequencyNotes.Name = "txtFrequencyNotes";
            this.txtFrequencyNotes.Size = new System.Drawing.Size(476, 166);
            this.txtFrequencyNotes.TabIndex = 36;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this._chkBasic_0);
            this.groupControl2.Controls.Add(this._chkBasic_1);
            this.groupControl2.Controls.Add(this._chkBasic_2);
            this.groupControl2.Controls.Add(this._chkBasic_3);
            this.groupControl2.Controls.Add(this._chkBasic_4);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this._chkMajor_0);
            this.groupControl2.Controls.Add(this._chkMajor_1);
            this.groupControl2.Controls.Add(this._chkMajor_2);
            this.groupControl2.Controls.Add(this._chkMajor_3);
            this.groupControl2.Controls.Add(this._chkMajor_4);
            this.groupControl2.Location = new System.Drawing.Point(8, 362);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(980, 76);
            this.groupControl2.TabIndex = 37;
            this.groupControl2.Text = "What Basic and Major include";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(8, 30);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 13);
            this.labelControl12.TabIndex = 38;
            this.labelControl12.Text = "Basic";
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // _chkBasic_0
            // 
            this._chkBasic_0.Location = new System.Drawing.Point(74, 27);
            this._chkBasic_0.Name = "_chkBasic_0";
            this._chkBasic_0.Size = new System.Drawing.Size(146, 19);
            this._chkBasic_0.TabIndex = 39;
            this._chkBasic_0.Properties.Caption = "Endo";
            // 
            // _chkBasic_1
            // 
            this._chkBasic_1.Location = new System.Drawing.Point(224, 27);
            this._chkBasic_1.Name = "_chkBasic_1";
            this._chkBasic_1.Size = new System.Drawing.Size(146, 19);
            this._chkBasic_1.TabIndex = 40;
            this._chkBasic_1.Properties.Caption = "Perio";
            // 
            // _chkBasic_2
            // 
            this._chkBasic_2.Location = new System.Drawing.Point(374, 27);
            this._chkBasic_2.Name = "_chkBasic_2";
            this._chkBasic_2.Size = new System.Drawing.Size(146, 19);
            this._chkBasic_2.TabIndex = 41;
            this._chkBasic_2.Properties.Caption = "Simple extractions";
            // 
            // _chkBasic_3
            // 
            this._chkBasic_3.Location = new System.Drawing.Point(524, 27);
            this._chkBasic_3.Name = "_chkBasic_3";
            this._chkBasic_3.Size = new System.Drawing.Size(146, 19);
            this._chkBasic_3.TabIndex = 42;
            this._chkBasic_3.Properties.Caption = "Oral surgery";
            // 
            // _chkBasic_4
            // 
            this._chkBasic_4.Location = new System.Drawing.Point(674, 27);
            this._chkBasic_4.Name = "_chkBasic_4";
            this._chkBasic_4.Size = new System.Drawing.Size(146, 19);
            this._chkBasic_4.TabIndex = 43;
            this._chkBasic_4.Properties.Caption = "Fillings";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 52);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 13);
            this.labelControl13.TabIndex = 44;
            this.labelControl13.Text = "Major";
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // _chkMajor_0
            // 
            this._chkMajor_0.Location = new System.Drawing.Point(74, 49);
            this._chkMajor_0.Name = "_chkMajor_0";
            this._chkMajor_0.Size = new System.Drawing.Size(146, 19);
            this._chkMajor_0.TabIndex = 45;
            this._chkMajor_0.Properties.Caption = "Endo";
            // 
            // _chkMajor_1
            // 
            this._chkMajor_1.Location = new System.Drawing.Point(224, 49);
            this._chkMajor_1.Name = "_chkMajor_1";
            this._chkMajor_1.Size = new System.Drawing.Size(146, 19);
            this._chkMajor_1.TabIndex = 46;
            this._chkMajor_1.Properties.Caption = "Perio";
            // 
            // _chkMajor_2
            // 
            this._chkMajor_2.Location = new System.Drawing.Point(374, 49);
            this._chkMajor_2.Name = "_chkMajor_2";
            this._chkMajor_2.Size = new System.Drawing.Size(146, 19);
            this._chkMajor_2.TabIndex = 47;
            this._chkMajor_2.Properties.Caption = "Simple extractions";
            // 
            // _chkMajor_3
            // 
            this._chkMajor_3.Location = new System.Drawing.Point(524, 49);
            this._chkMajor_3.Name = "_chkMajor_3";
            this._chkMajor_3.Size = new System.Drawing.Size(146, 19);
            this._chkMajor_3.TabIndex = 48;
            this._chkMajor_3.Properties.Caption = "Oral surgery";
            // 
            // _chkMajor_4
            // 
            this._chkMajor_4.Location = new System.Drawing.Point(674, 49);
            this._chkMajor_4.Name = "_chkMajor_4";
            this._chkMajor_4.Size = new System.Drawing.Size(146, 19);
            this._chkMajor_4.TabIndex = 49;
            this._chkMajor_4.Properties.Caption = "Crowns and bridges";
            // 
            // tabBenefits
            // 
            this.tabBenefits.Controls.Add(this.xtraScrollableControl1);
            this.tabBenefits.Name = "tabBenefits";
            this.tabBenefits.Text = "Benefits";
            // 
            // panelControl1
            // 
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Visible = false;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.groupControl6);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.labelControl19);
            this.groupControl6.Controls.Add(this.labelControl20);
            this.groupControl6.Controls.Add(this.labelControl29);
            this.groupControl6.Controls.Add(this.lblD0140Percentage);
            this.groupControl6.Controls.Add(this.cboD0140Percentage);
            this.groupControl6.Controls.Add(this.txtD0140Frequency);
            this.groupControl6.Controls.Add(this.labelControl30);
            this.groupControl6.Controls.Add(this.cboD0140SameExamLimitApply);
            this.groupControl6.Controls.Add(this.lblD0220Percentage);
            this.groupControl6.Controls.Add(this.cboD0220Percentage);
            this.groupControl6.Controls.Add(this.txtD0220Frequency);
            this.groupControl6.Controls.Add(this.lblD0230Percentage);
            this.groupControl6.Controls.Add(this.cboD0230Percentage);
            this.groupControl6.Controls.Add(this.txtD0230Frequency);
            this.groupControl6.Controls.Add(this.lblD0330Percentage);
            this.groupControl6.Controls.Add(this.cboD0330Percentage);
            this.groupControl6.Controls.Add(this.txtD0330Frequency);
            this.groupControl6.Controls.Add(this.labelControl32);
            this.groupControl6.Controls.Add(this.cboPanorexPaySameDay);
            this.groupControl6.Controls.Add(this.lblD1351Percentage);
            this.groupControl6.Controls.Add(this.cboD1351Percentage);
            this.groupControl6.Controls.Add(this.cboD1351AgeLimit);
            this.groupControl6.Controls.Add(this.labelControl31);
            this.groupControl6.Controls.Add(this.cboD1351PermanentPosterior);
            this.groupControl6.Controls.Add(this.lblD1510Percentage);
            this.groupControl6.Controls.Add(this.cboD1510Percentage);
            this.groupControl6.Controls.Add(this.cboD1510AgeLimit);
            this.groupControl6.Controls.Add(this.lblD1515Percentage);
            this.groupControl6.Controls.Add(this.cboD1515Percentage);
            this.groupControl6.Controls.Add(this.cboD1515AgeLimit);
            this.groupControl6.Controls.Add(this.lblD2390Percentage);
            this.groupControl6.Controls.Add(this.cboD2390Percentage);
            this.groupControl6.Controls.Add(this.lblD2930Percentage);
            this.groupControl6.Controls.Add(this.cboD2930Percentage);
            this.groupControl6.Controls.Add(this.lblD2931Percentage);
            this.groupControl6.Controls.Add(this.cboD2931Percentage);
            this.groupControl6.Controls.Add(this.lblD3220Percentage);
            this.groupControl6.Controls.Add(this.cboD3220Percentage);
            this.groupControl6.Controls.Add(this.lblD3230Percentage);
            this.groupControl6.Controls.Add(this.cboD3230Percentage);
            this.groupControl6.Controls.Add(this.lblD3240Percentage);
            this.groupControl6.Controls.Add(this.cboD3240Percentage);
            this.groupControl6.Controls.Add(this.lblD9110Percentage);
            this.groupControl6.Controls.Add(this.cboD9110Percentage);
            this.groupControl6.Controls.Add(this.lblD9230Percentage);
            this.groupControl6.Controls.Add(this.cboD9230Percentage);
            this.groupControl6.Controls.Add(this.labelControl33);
            this.groupControl6.Controls.Add(this.cboD9230DeductibleApplies);
            this.groupControl6.Controls.Add(this.labelControl38);
            this.groupControl6.Controls.Add(this.cboPosteriorComposites);
            this.groupControl6.Controls.Add(this.labelControl39);
            this.groupControl6.Controls.Add(this.txtOrthoLifetimeMaximum);
            this.groupControl6.Controls.Add(this.labelControl43);
            this.groupControl6.Controls.Add(this.txtSearch);
            this.groupControl6.Controls.Add(this.grdSearchProcedures);
            this.groupControl6.Controls.Add(this.btnAdd);
            this.groupControl6.Controls.Add(this.btnRemove);
            this.groupControl6.Controls.Add(this.labelControl44);
            this.groupControl6.Controls.Add(this.grdBenefits);
            this.groupControl6.Location = new System.Drawing.Point(4, 4);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(984, 500);
            this.groupControl6.TabIndex = 50;
            this.groupControl6.Text = "Benefits by procedure code";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(8, 28);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(230, 13);
            this.labelControl19.TabIndex = 51;
            this.labelControl19.Text = "Code and percent paid";
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(262, 28);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(86, 13);
            this.labelControl20.TabIndex = 52;
            this.labelControl20.Text = "Frequency";
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(354, 28);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(86, 13);
            this.labelControl29.TabIndex = 53;
            this.labelControl29.Text = "Age limit";
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // lblD0140Percentage
            // 
            this.lblD0140Percentage.Location = new System.Drawing.Point(8, 49);
            this.lblD0140Percentage.Name = "lblD0140Percentage";
            this.lblD0140Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD0140Percentage.TabIndex = 54;
            this.lblD0140Percentage.Text = "D0140 Limited exam";
            this.lblD0140Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD0140Percentage
            // 
            this.cboD0140Percentage.Location = new System.Drawing.Point(200, 46);
            this.cboD0140Percentage.Name = "cboD0140Percentage";
            this.cboD0140Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD0140Percentage.TabIndex = 55;
            this.cboD0140Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D0140Percentage", true));
            // 
            // txtD0140Frequency
            // 
            this.txtD0140Frequency.Location = new System.Drawing.Point(262, 46);
            this.txtD0140Frequency.Name = "txtD0140Frequency";
            this.txtD0140Frequency.Size = new System.Drawing.Size(86, 20);
            this.txtD0140Frequency.TabIndex = 56;
            this.txtD0140Frequency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D0140Frequency", true));
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(440, 49);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(146, 13);
            this.labelControl30.TabIndex = 57;
            this.labelControl30.Text = "Same exam limit applies";
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD0140SameExamLimitApply
            // 
            this.cboD0140SameExamLimitApply.Location = new System.Drawing.Point(588, 46);
            this.cboD0140SameExamLimitApply.Name = "cboD0140SameExamLimitApply";
            this.cboD0140SameExamLimitApply.Size = new System.Drawing.Size(56, 20);
            this.cboD0140SameExamLimitApply.TabIndex = 58;
            this.cboD0140SameExamLimitApply.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D0140SameExamLimitApply", true));
            // 
            // lblD0220Percentage
            // 
            this.lblD0220Percentage.Location = new System.Drawing.Point(8, 75);
            this.lblD0220Percentage.Name = "lblD0220Percentage";
            this.lblD0220Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD0220Percentage.TabIndex = 59;
            this.lblD0220Percentage.Text = "D0220 Periapical, first film";
            this.lblD0220Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD0220Percentage
            // 
            this.cboD0220Percentage.Location = new System.Drawing.Point(200, 72);
            this.cboD0220Percentage.Name = "cboD0220Percentage";
            this.cboD0220Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD0220Percentage.TabIndex = 60;
            this.cboD0220Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D0220Percentage", true));
            // 
            // txtD0220Frequency
            // 
            this.txtD0220Frequency.Location = new System.Drawing.Point(262, 72);
            this.txtD0220Frequency.Name = "txtD0220Frequency";
            this.txtD0220Frequency.Size = new System.Drawing.Size(86, 20);
            this.txtD0220Frequency.TabIndex = 61;
            this.txtD0220Frequency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D0220Frequency", true));
            // 
            // lblD0230Percentage
            // 
            this.lblD0230Percentage.Location = new System.Drawing.Point(8, 101);
            this.lblD0230Percentage.Name = "lblD0230Percentage";
            this.lblD0230Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD0230Percentage.TabIndex = 62;
            this.lblD0230Percentage.Text = "D0230 Periapical, each more";
            this.lblD0230Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD0230Percentage
            // 
            this.cboD0230Percentage.Location = new System.Drawing.Point(200, 98);
            this.cboD0230Percentage.Name = "cboD0230Percentage";
            this.cboD0230Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD0230Percentage.TabIndex = 63;
            this.cboD0230Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D0230Percentage", true));
            // 
            // txtD0230Frequency
            // 
            this.txtD0230Frequency.Location = new System.Drawing.Point(262, 98);
            this.txtD0230Frequency.Name = "txtD0230Frequency";
            this.txtD0230Frequency.Size = new System.Drawing.Size(86, 20);
            this.txtD0230Frequency.TabIndex = 64;
            this.txtD0230Frequency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D0230Frequency", true));
            // 
            // lblD0330Percentage
            // 
            this.lblD0330Percentage.Location = new System.Drawing.Point(8, 127);
            this.lblD0330Percentage.Name = "lblD0330Percentage";
            this.lblD0330Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD0330Percentage.TabIndex = 65;
            this.lblD0330Percentage.Text = "D0330 Panoramic film";
            this.lblD0330Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD0330Percentage
            // 
            this.cboD0330Percentage.Location = new System.Drawing.Point(200, 124);
            this.cboD0330Percentage.Name = "cboD0330Percentage";
            this.cboD0330Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD0330Percentage.TabIndex = 66;
            this.cboD0330Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D0330Percentage", true));
            // 
            // txtD0330Frequency
            // 
            this.txtD0330Frequency.Location = new System.Drawing.Point(262, 124);
            this.txtD0330Frequency.Name = "txtD0330Frequency";
            this.txtD0330Frequency.Size = new System.Drawing.Size(86, 20);
            this.txtD0330Frequency.TabIndex = 67;
            this.txtD0330Frequency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D0330Frequency", true));
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(440, 127);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(146, 13);
            this.labelControl32.TabIndex = 68;
            this.labelControl32.Text = "Same day as bite wings";
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboPanorexPaySameDay
            // 
            this.cboPanorexPaySameDay.Location = new System.Drawing.Point(588, 124);
            this.cboPanorexPaySameDay.Name = "cboPanorexPaySameDay";
            this.cboPanorexPaySameDay.Size = new System.Drawing.Size(56, 20);
            this.cboPanorexPaySameDay.TabIndex = 69;
            this.cboPanorexPaySameDay.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "PanorexPaySameDay", true));
            // 
            // lblD1351Percentage
            // 
            this.lblD1351Percentage.Location = new System.Drawing.Point(8, 153);
            this.lblD1351Percentage.Name = "lblD1351Percentage";
            this.lblD1351Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD1351Percentage.TabIndex = 70;
            this.lblD1351Percentage.Text = "D1351 Sealant";
            this.lblD1351Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD1351Percentage
            // 
            this.cboD1351Percentage.Location = new System.Drawing.Point(200, 150);
            this.cboD1351Percentage.Name = "cboD1351Percentage";
            this.cboD1351Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD1351Percentage.TabIndex = 71;
            this.cboD1351Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D1351Percentage", true));
            // 
            // cboD1351AgeLimit
            // 
            this.cboD1351AgeLimit.Location = new System.Drawing.Point(354, 150);
            this.cboD1351AgeLimit.Name = "cboD1351AgeLimit";
            this.cboD1351AgeLimit.Size = new System.Drawing.Size(80, 20);
            this.cboD1351AgeLimit.TabIndex = 72;
            this.cboD1351AgeLimit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D1351AgeLimit", true));
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(440, 153);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(146, 13);
            this.labelControl31.TabIndex = 73;
            this.labelControl31.Text = "Permanent posterior only";
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD1351PermanentPosterior
            // 
            this.cboD1351PermanentPosterior.Location = new System.Drawing.Point(588, 150);
            this.cboD1351PermanentPosterior.Name = "cboD1351PermanentPosterior";
            this.cboD1351PermanentPosterior.Size = new System.Drawing.Size(56, 20);
            this.cboD1351PermanentPosterior.TabIndex = 74;
            this.cboD1351PermanentPosterior.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D1351PermanentPosterior", true));
            // 
            // lblD1510Percentage
            // 
            this.lblD1510Percentage.Location = new System.Drawing.Point(8, 179);
            this.lblD1510Percentage.Name = "lblD1510Percentage";
            this.lblD1510Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD1510Percentage.TabIndex = 75;
            this.lblD1510Percentage.Text = "D1510 Space maintainer, fixed";
            this.lblD1510Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD1510Percentage
            // 
            this.cboD1510Percentage.Location = new System.Drawing.Point(200, 176);
            this.cboD1510Percentage.Name = "cboD1510Percentage";
            this.cboD1510Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD1510Percentage.TabIndex = 76;
            this.cboD1510Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D1510Percentage", true));
            // 
            // cboD1510AgeLimit
            // 
            this.cboD1510AgeLimit.Location = new System.Drawing.Point(354, 176);
            this.cboD1510AgeLimit.Name = "cboD1510AgeLimit";
            this.cboD1510AgeLimit.Size = new System.Drawing.Size(80, 20);
            this.cboD1510AgeLimit.TabIndex = 77;
            this.cboD1510AgeLimit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D1510AgeLimit", true));
            // 
            // lblD1515Percentage
            // 
            this.lblD1515Percentage.Location = new System.Drawing.Point(8, 205);
            this.lblD1515Percentage.Name = "lblD1515Percentage";
            this.lblD1515Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD1515Percentage.TabIndex = 78;
            this.lblD1515Percentage.Text = "D1515 Space maintainer, bilateral";
            this.lblD1515Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD1515Percentage
            // 
            this.cboD1515Percentage.Location = new System.Drawing.Point(200, 202);
            this.cboD1515Percentage.Name = "cboD1515Percentage";
            this.cboD1515Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD1515Percentage.TabIndex = 79;
            this.cboD1515Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D1515Percentage", true));
            // 
            // cboD1515AgeLimit
            // 
            this.cboD1515AgeLimit.Location = new System.Drawing.Point(354, 202);
            this.cboD1515AgeLimit.Name = "cboD1515AgeLimit";
            this.cboD1515AgeLimit.Size = new System.Drawing.Size(80, 20);
            this.cboD1515AgeLimit.TabIndex = 80;
            this.cboD1515AgeLimit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D1515AgeLimit", true));
            // 
            // lblD2390Percentage
            // 
            this.lblD2390Percentage.Location = new System.Drawing.Point(8, 231);
            this.lblD2390Percentage.Name = "lblD2390Percentage";
            this.lblD2390Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD2390Percentage.TabIndex = 81;
            this.lblD2390Percentage.Text = "D2390 Resin crown, anterior";
            this.lblD2390Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD2390Percentage
            // 
            this.cboD2390Percentage.Location = new System.Drawing.Point(200, 228);
            this.cboD2390Percentage.Name = "cboD2390Percentage";
            this.cboD2390Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD2390Percentage.TabIndex = 82;
            this.cboD2390Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D2390Percentage", true));
            // 
            // lblD2930Percentage
            // 
            this.lblD2930Percentage.Location = new System.Drawing.Point(8, 257);
            this.lblD2930Percentage.Name = "lblD2930Percentage";
            this.lblD2930Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD2930Percentage.TabIndex = 83;
            this.lblD2930Percentage.Text = "D2930 Stainless crown, primary";
            this.lblD2930Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD2930Percentage
            // 
            this.cboD2930Percentage.Location = new System.Drawing.Point(200, 254);
            this.cboD2930Percentage.Name = "cboD2930Percentage";
            this.cboD2930Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD2930Percentage.TabIndex = 84;
            this.cboD2930Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D2930Percentage", true));
            // 
            // lblD2931Percentage
            // 
            this.lblD2931Percentage.Location = new System.Drawing.Point(8, 283);
            this.lblD2931Percentage.Name = "lblD2931Percentage";
            this.lblD2931Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD2931Percentage.TabIndex = 85;
            this.lblD2931Percentage.Text = "D2931 Stainless crown, permanent";
            this.lblD2931Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD2931Percentage
            // 
            this.cboD2931Percentage.Location = new System.Drawing.Point(200, 280);
            this.cboD2931Percentage.Name = "cboD2931Percentage";
            this.cboD2931Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD2931Percentage.TabIndex = 86;
            this.cboD2931Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D2931Percentage", true));
            // 
            // lblD3220Percentage
            // 
            this.lblD3220Percentage.Location = new System.Drawing.Point(8, 309);
            this.lblD3220Percentage.Name = "lblD3220Percentage";
            this.lblD3220Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD3220Percentage.TabIndex = 87;
            this.lblD3220Percentage.Text = "D3220 Pulpotomy";
            this.lblD3220Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD3220Percentage
            // 
            this.cboD3220Percentage.Location = new System.Drawing.Point(200, 306);
            this.cboD3220Percentage.Name = "cboD3220Percentage";
            this.cboD3220Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD3220Percentage.TabIndex = 88;
            this.cboD3220Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D3220Percentage", true));
            // 
            // lblD3230Percentage
            // 
            this.lblD3230Percentage.Location = new System.Drawing.Point(8, 335);
            this.lblD3230Percentage.Name = "lblD3230Percentage";
            this.lblD3230Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD3230Percentage.TabIndex = 89;
            this.lblD3230Percentage.Text = "D3230 Pulpal therapy, anterior";
            this.lblD3230Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD3230Percentage
            // 
            this.cboD3230Percentage.Location = new System.Drawing.Point(200, 332);
            this.cboD3230Percentage.Name = "cboD3230Percentage";
            this.cboD3230Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD3230Percentage.TabIndex = 90;
            this.cboD3230Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D3230Percentage", true));
            // 
            // lblD3240Percentage
            // 
            this.lblD3240Percentage.Location = new System.Drawing.Point(8, 361);
            this.lblD3240Percentage.Name = "lblD3240Percentage";
            this.lblD3240Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD3240Percentage.TabIndex = 91;
            this.lblD3240Percentage.Text = "D3240 Pulpal therapy, posterior";
            this.lblD3240Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD3240Percentage
            // 
            this.cboD3240Percentage.Location = new System.Drawing.Point(200, 358);
            this.cboD3240Percentage.Name = "cboD3240Percentage";
            this.cboD3240Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD3240Percentage.TabIndex = 92;
            this.cboD3240Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D3240Percentage", true));
            // 
            // lblD9110Percentage
            // 
            this.lblD9110Percentage.Location = new System.Drawing.Point(8, 387);
            this.lblD9110Percentage.Name = "lblD9110Percentage";
            this.lblD9110Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD9110Percentage.TabIndex = 93;
            this.lblD9110Percentage.Text = "D9110 Palliative treatment";
            this.lblD9110Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD9110Percentage
            // 
            this.cboD9110Percentage.Location = new System.Drawing.Point(200, 384);
            this.cboD9110Percentage.Name = "cboD9110Percentage";
            this.cboD9110Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD9110Percentage.TabIndex = 94;
            this.cboD9110Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D9110Percentage", true));
            // 
            // lblD9230Percentage
            // 
            this.lblD9230Percentage.Location = new System.Drawing.Point(8, 413);
            this.lblD9230Percentage.Name = "lblD9230Percentage";
            this.lblD9230Percentage.Size = new System.Drawing.Size(190, 13);
            this.lblD9230Percentage.TabIndex = 95;
            this.lblD9230Percentage.Text = "D9230 Nitrous oxide";
            this.lblD9230Percentage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD9230Percentage
            // 
            this.cboD9230Percentage.Location = new System.Drawing.Point(200, 410);
            this.cboD9230Percentage.Name = "cboD9230Percentage";
            this.cboD9230Percentage.Size = new System.Drawing.Size(56, 20);
            this.cboD9230Percentage.TabIndex = 96;
            this.cboD9230Percentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D9230Percentage", true));
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(440, 413);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(146, 13);
            this.labelControl33.TabIndex = 97;
            this.labelControl33.Text = "Deductible applies";
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboD9230DeductibleApplies
            // 
            this.cboD9230DeductibleApplies.Location = new System.Drawing.Point(588, 410);
            this.cboD9230DeductibleApplies.Name = "cboD9230DeductibleApplies";
            this.cboD9230DeductibleApplies.Size = new System.Drawing.Size(56, 20);
            this.cboD9230DeductibleApplies.TabIndex = 98;
            this.cboD9230DeductibleApplies.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "D9230DeductibleApplies", true));
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(8, 439);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(190, 13);
            this.labelControl38.TabIndex = 99;
            this.labelControl38.Text = "Posterior composites";
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // cboPosteriorComposites
            // 
            this.cboPosteriorComposites.Location = new System.Drawing.Point(200, 436);
            this.cboPosteriorComposites.Name = "cboPosteriorComposites";
            this.cboPosteriorComposites.Size = new System.Drawing.Size(240, 20);
            this.cboPosteriorComposites.TabIndex = 100;
            this.cboPosteriorComposites.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "PosteriorComposites", true));
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(8, 465);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(190, 13);
            this.labelControl39.TabIndex = 101;
            this.labelControl39.Text = "Ortho lifetime maximum";
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // txtOrthoLifetimeMaximum
            // 
            this.txtOrthoLifetimeMaximum.Location = new System.Drawing.Point(200, 462);
            this.txtOrthoLifetimeMaximum.Name = "txtOrthoLifetimeMaximum";
            this.txtOrthoLifetimeMaximum.Size = new System.Drawing.Size(100, 20);
            this.txtOrthoLifetimeMaximum.TabIndex = 102;
            this.txtOrthoLifetimeMaximum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVerificationOfBenefits, "OrthoLifetimeMaximum", true));
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(650, 28);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(130, 13);
            this.labelControl43.TabIndex = 103;
            this.labelControl43.Text = "Find a procedure code";
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(784, 25);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(192, 20);
            this.txtSearch.TabIndex = 104;
            this.txtSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsController, "SearchString", true));
            // 
            // grdSearchProcedures
            // 
            this.grdSearchProcedures.Location = new System.Drawing.Point(650, 50);
            this.grdSearchProcedures.Name = "grdSearchProcedures";
            this.grdSearchProcedures.Size = new System.Drawing.Size(326, 170);
            this.grdSearchProcedures.TabIndex = 105;
            this.grdSearchProcedures.DataSource = this.bsController;
            this.grdSearchProcedures.MainView = this.gvSearchProcedures;
            this.grdSearchProcedures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvSearchProcedures});
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(650, 226);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 23);
            this.btnAdd.TabIndex = 106;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(746, 226);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(90, 23);
            this.btnRemove.TabIndex = 107;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(650, 258);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(200, 13);
            this.labelControl44.TabIndex = 108;
            this.labelControl44.Text = "Other benefits of this coverage";
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // grdBenefits
            // 
            this.grdBenefits.Location = new System.Drawing.Point(650, 276);
            this.grdBenefits.Name = "grdBenefits";
            this.grdBenefits.Size = new System.Drawing.Size(326, 216);
            this.grdBenefits.TabIndex = 109;
            this.grdBenefits.DataSource = this.bsController;
            this.grdBenefits.MainView = this.gvBenefits;
            this.grdBenefits.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.rtxtPercentage});
            this.grdBenefits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvBenefits});
            // 
            // gvSearchProcedures
            // 
            this.gvSearchProcedures.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn13, this.gridColumn14});
            this.gvSearchProcedures.GridControl = this.grdSearchProcedures;
            this.gvSearchProcedures.Name = "gvSearchProcedures";
            this.gvSearchProcedures.OptionsBehavior.Editable = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Code";
            this.gridColumn13.FieldName = "ProcedureCode";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Description";
            this.gridColumn14.FieldName = "ProcedureCodeDesc";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            // 
            // gvBenefits
            // 
            this.gvBenefits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn10, this.gridColumn11, this.gridColumn12});
            this.gvBenefits.GridControl = this.grdBenefits;
            this.gvBenefits.Name = "gvBenefits";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Code";
            this.gridColumn10.FieldName = "ProcedureCode";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Description";
            this.gridColumn11.FieldName = "ProcedureCodeDesc";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Percent";
            this.gridColumn12.FieldName = "BenefitPercent";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.ColumnEdit = this.rtxtPercentage;
            // 
            // rtxtPercentage
            // 
            this.rtxtPercentage.Name = "rtxtPercentage";
            this.rtxtPercentage.Leave += new System.EventHandler(this.rtxtPercentage_Leave);
            // 
            // backgroundColorErrorProvider1
            // 
            this.backgroundColorErrorProvider1.ContainerControl = this;
            // 
            // bsController
            // 
            this.bsController.DataSource = typeof(DPMS.Business.Insurance.Controllers.UpdateInsuranceCoverageController);
            // 
            // bsVerificationOfBenefits
            // 
            // given its VerificationOfBenefits in frmVerificationOfBenefits_Load
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.btnBack);
            this.groupControl5.Controls.Add(this.btnNext);
            this.groupControl5.Controls.Add(this.btnSave);
            this.groupControl5.Controls.Add(this.btnCancel);
            this.groupControl5.Location = new System.Drawing.Point(0, 596);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(1000, 44);
            this.groupControl5.TabIndex = 110;
            this.groupControl5.Text = "";
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl5.ShowCaption = false;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(706, 11);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(90, 23);
            this.btnBack.TabIndex = 111;
            this.btnBack.Text = "< Back";
            this.btnBack.Enabled = false;
            this.btnBack.Click += new System.EventHandler(this.btnNav_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(802, 11);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(90, 23);
            this.btnNext.TabIndex = 112;
            this.btnNext.Text = "Next >";
            this.btnNext.Click += new System.EventHandler(this.btnNav_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(802, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 113;
            this.btnSave.Text = "Save";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(898, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 114;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnNav_Click);
            // 
            // frmInsVerificationOfBenefits
            // 
            this.ClientSize = new System.Drawing.Size(1000, 580);
            this.Controls.Add(this.tabControlFrame);
            this.Controls.Add(this.groupControl5);
            this.Name = "frmInsVerificationOfBenefits";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Verification of Benefits";
            this.Load += new System.EventHandler(this.frmVerificationOfBenefits_Load);
            this.ResumeLayout(false);
            this.groupControl5.ResumeLayout(false);
            this.groupControl6.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.tabBenefits.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.groupControl4.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.xtraTabPageOne.ResumeLayout(false);
            this.tabControlFrame.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
