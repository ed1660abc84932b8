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
            this.tabControlFrame.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.xtraTabPageOne, this.tabBenefits});
            this.tabControlFrame.SelectedTabPage = this.xtraTabPageOne;
            this.tabControlFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlFrame.Location = new System.Drawing.Point(8, 8);
            this.tabControlFrame.Size = new System.Drawing.Size(980, 816);
            this.tabControlFrame.Name = "tabControlFrame";
            // 
            // xtraTabPageOne
            // 
            this.xtraTabPageOne.Controls.Add(this.groupControl3);
            this.xtraTabPageOne.Controls.Add(this.groupControl2);
            this.xtraTabPageOne.Controls.Add(this.groupControl4);
            this.xtraTabPageOne.Controls.Add(this.groupControl1);
            this.xtraTabPageOne.Name = "xtraTabPageOne";
            this.xtraTabPageOne.Text = "Xtra Tab Page One";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl17);
            this.groupControl3.Controls.Add(this.labelControl16);
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.radioGroupFluoride);
            this.groupControl3.Controls.Add(this.radioGroupProphy);
            this.groupControl3.Controls.Add(this.radioGroupBiteWings);
            this.groupControl3.Controls.Add(this.radioGroupExams);
            this.groupControl3.Controls.Add(this.labelControl18);
            this.groupControl3.Controls.Add(this.txtAgeLimitForFrequency);
            this.groupControl3.Location = new System.Drawing.Point(8, 8);
            this.groupControl3.Size = new System.Drawing.Size(836, 159);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Group Control3";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 25);
            this.labelControl17.Size = new System.Drawing.Size(120, 13);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.TabIndex = 4;
            this.labelControl17.Text = "Control17";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(136, 25);
            this.labelControl16.Size = new System.Drawing.Size(120, 13);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.TabIndex = 5;
            this.labelControl16.Text = "Control16";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(264, 25);
            this.labelControl15.Size = new System.Drawing.Size(120, 13);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.TabIndex = 6;
            this.labelControl15.Text = "Control15";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(392, 25);
            this.labelControl14.Size = new System.Drawing.Size(120, 13);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.TabIndex = 7;
            this.labelControl14.Text = "Control14";
            // 
            // radioGroupFluoride
            // 
            this.radioGroupFluoride.Location = new System.Drawing.Point(520, 25);
            this.radioGroupFluoride.Size = new System.Drawing.Size(150, 60);
            this.radioGroupFluoride.Name = "radioGroupFluoride";
            this.radioGroupFluoride.TabIndex = 8;
            // 
            // radioGroupProphy
            // 
            this.radioGroupProphy.Location = new System.Drawing.Point(678, 25);
            this.radioGroupProphy.Size = new System.Drawing.Size(150, 60);
            this.radioGroupProphy.Name = "radioGroupProphy";
            this.radioGroupProphy.TabIndex = 9;
            // 
            // radioGroupBiteWings
            // 
            this.radioGroupBiteWings.Location = new System.Drawing.Point(8, 91);
            this.radioGroupBiteWings.Size = new System.Drawing.Size(150, 60);
            this.radioGroupBiteWings.Name = "radioGroupBiteWings";
            this.radioGroupBiteWings.TabIndex = 10;
            // 
            // radioGroupExams
            // 
            this.radioGroupExams.Location = new System.Drawing.Point(166, 91);
            this.radioGroupExams.Size = new System.Drawing.Size(150, 60);
            this.radioGroupExams.Name = "radioGroupExams";
            this.radioGroupExams.TabIndex = 11;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(324, 91);
            this.labelControl18.Size = new System.Drawing.Size(120, 13);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.TabIndex = 12;
            this.labelControl18.Text = "Control18";
            // 
            // txtAgeLimitForFrequency
            // 
            this.txtAgeLimitForFrequency.Location = new System.Drawing.Point(452, 91);
            this.txtAgeLimitForFrequency.Size = new System.Drawing.Size(150, 20);
            this.txtAgeLimitForFrequency.Name = "txtAgeLimitForFrequency";
            this.txtAgeLimitForFrequency.TabIndex = 13;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this._chkMajor_0);
            this.groupControl2.Controls.Add(this._chkBasic_1);
            this.groupControl2.Controls.Add(this._chkMajor_1);
            this.groupControl2.Controls.Add(this._chkBasic_0);
            this.groupControl2.Controls.Add(this._chkBasic_2);
            this.groupControl2.Controls.Add(this._chkMajor_4);
            this.groupControl2.Controls.Add(this._chkMajor_2);
            this.groupControl2.Controls.Add(this._chkBasic_4);
            this.groupControl2.Controls.Add(this._chkBasic_3);
            this.groupControl2.Controls.Add(this._chkMajor_3);
            this.groupControl2.Location = new System.Drawing.Point(8, 173);
            this.groupControl2.Size = new System.Drawing.Size(956, 77);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Group Control2";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 25);
            this.labelControl13.Size = new System.Drawing.Size(120, 13);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.TabIndex = 15;
            this.labelControl13.Text = "Control13";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(136, 25);
            this.labelControl12.Size = new System.Drawing.Size(120, 13);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 16;
            this.labelControl12.Text = "Control12";
            // 
            // _chkMajor_0
            // 
            this._chkMajor_0.Location = new System.Drawing.Point(264, 25);
            this._chkMajor_0.Size = new System.Drawing.Size(150, 19);
            this._chkMajor_0.Name = "_chkMajor_0";
            this._chkMajor_0.TabIndex = 17;
            this._chkMajor_0.Properties.Caption = "Major 0";
            // 
            // _chkBasic_1
            // 
            this._chkBasic_1.Location = new System.Drawing.Point(422, 25);
            this._chkBasic_1.Size = new System.Drawing.Size(150, 19);
            this._chkBasic_1.Name = "_chkBasic_1";
            this._chkBasic_1.TabIndex = 18;
            this._chkBasic_1.Properties.Caption = "Basic 1";
            // 
            // _chkMajor_1
            // 
            this._chkMajor_1.Location = new System.Drawing.Point(580, 25);
            this._chkMajor_1.Size = new System.Drawing.Size(150, 19);
            this._chkMajor_1.Name = "_chkMajor_1";
            this._chkMajor_1.TabIndex = 19;
            this._chkMajor_1.Properties.Caption = "Major 1";
            // 
            // _chkBasic_0
            // 
            this._chkBasic_0.Location = new System.Drawing.Point(738, 25);
            this._chkBasic_0.Size = new System.Drawing.Size(150, 19);
            this._chkBasic_0.Name = "_chkBasic_0";
            this._chkBasic_0.TabIndex = 20;
            this._chkBasic_0.Properties.Caption = "Basic 0";
            // 
            // _chkBasic_2
            // 
            this._chkBasic_2.Location = new System.Drawing.Point(8, 50);
            this._chkBasic_2.Size = new System.Drawing.Size(150, 19);
            this._chkBasic_2.Name = "_chkBasic_2";
            this._chkBasic_2.TabIndex = 21;
            this._chkBasic_2.Properties.Caption = "Basic 2";
            // 
            // _chkMajor_4
            // 
            this._chkMajor_4.Location = new System.Drawing.Point(166, 50);
            this._chkMajor_4.Size = new System.Drawing.Size(150, 19);
            this._chkMajor_4.Name = "_chkMajor_4";
            this._chkMajor_4.TabIndex = 22;
            this._chkMajor_4.Properties.Caption = "Major 4";
            // 
            // _chkMajor_2
            // 
            this._chkMajor_2.Location = new System.Drawing.Point(324, 50);
            this._chkMajor_2.Size = new System.Drawing.Size(150, 19);
            this._chkMajor_2.Name = "_chkMajor_2";
            this._chkMajor_2.TabIndex = 23;
            this._chkMajor_2.Properties.Caption = "Major 2";
            // 
            // _chkBasic_4
            // 
            this._chkBasic_4.Location = new System.Drawing.Point(482, 50);
            this._chkBasic_4.Size = new System.Drawing.Size(150, 19);
            this._chkBasic_4.Name = "_chkBasic_4";
            this._chkBasic_4.TabIndex = 24;
            this._chkBasic_4.Properties.Caption = "Basic 4";
            // 
            // _chkBasic_3
            // 
            this._chkBasic_3.Location = new System.Drawing.Point(640, 50);
            this._chkBasic_3.Size = new System.Drawing.Size(150, 19);
            this._chkBasic_3.Name = "_chkBasic_3";
            this._chkBasic_3.TabIndex = 25;
            this._chkBasic_3.Properties.Caption = "Basic 3";
            // 
            // _chkMajor_3
            // 
            this._chkMajor_3.Location = new System.Drawing.Point(798, 50);
            this._chkMajor_3.Size = new System.Drawing.Size(150, 19);
            this._chkMajor_3.Name = "_chkMajor_3";
            this._chkMajor_3.TabIndex = 26;
            this._chkMajor_3.Properties.Caption = "Major 3";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.lblUpdatedDate);
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Location = new System.Drawing.Point(8, 256);
            this.groupControl4.Size = new System.Drawing.Size(264, 46);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Text = "Group Control4";
            // 
            // lblUpdatedDate
            // 
            this.lblUpdatedDate.Location = new System.Drawing.Point(8, 25);
            this.lblUpdatedDate.Size = new System.Drawing.Size(120, 13);
            this.lblUpdatedDate.Name = "lblUpdatedDate";
            this.lblUpdatedDate.TabIndex = 28;
            this.lblUpdatedDate.Text = "Updated Date";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(136, 25);
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 29;
            this.labelControl1.Text = "Control1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtFeeSchedule);
            this.groupControl1.Controls.Add(this.txtTypeOfPlan);
            this.groupControl1.Controls.Add(this.txtContractYear);
            this.groupControl1.Controls.Add(this.txtSuggestedOver);
            this.groupControl1.Controls.Add(this.ssdbProviderOnList);
            this.groupControl1.Controls.Add(this.ssdbCoordinationOfBenefits2);
            this.groupControl1.Controls.Add(this.ssdbCoordinationOfBenefits);
            this.groupControl1.Controls.Add(this.ssdbCalendYearPlan);
            this.groupControl1.Controls.Add(this.ssdbWaitingPeriod);
            this.groupControl1.Controls.Add(this.ssdbPreAuthRequired);
            this.groupControl1.Controls.Add(this.ssdbIsDeductibleWaived);
            this.groupControl1.Controls.Add(this.txtFrequencyNotes);
            this.groupControl1.Location = new System.Drawing.Point(8, 308);
            this.groupControl1.Size = new System.Drawing.Size(956, 164);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Group Control1";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 25);
            this.labelControl11.Size = new System.Drawing.Size(120, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 31;
            this.labelControl11.Text = "Control11";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(136, 25);
            this.labelControl10.Size = new System.Drawing.Size(120, 13);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 32;
            this.labelControl10.Text = "Control10";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(264, 25);
            this.labelControl9.Size = new System.Drawing.Size(120, 13);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 33;
            this.labelControl9.Text = "Control9";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(392, 25);
            this.labelControl8.Size = new System.Drawing.Size(120, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 34;
            this.labelControl8.Text = "Control8";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(520, 25);
            this.labelControl7.Size = new System.Drawing.Size(120, 13);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 35;
            this.labelControl7.Text = "Control7";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(648, 25);
            this.labelControl6.Size = new System.Drawing.Size(120, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 36;
            this.labelControl6.Text = "Control6";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(776, 25);
            this.labelControl5.Size = new System.Drawing.Size(120, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 37;
            this.labelControl5.Text = "Control5";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 44);
            this.labelControl4.Size = new System.Drawing.Size(120, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 38;
            this.labelControl4.Text = "Control4";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(136, 44);
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 39;
            this.labelControl3.Text = "Control3";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(264, 44);
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 40;
            this.labelControl2.Text = "Control2";
            // 
            // txtFeeSchedule
            // 
            this.txtFeeSchedule.Location = new System.Drawing.Point(392, 44);
            this.txtFeeSchedule.Size = new System.Drawing.Size(150, 20);
            this.txtFeeSchedule.Name = "txtFeeSchedule";
            this.txtFeeSchedule.TabIndex = 41;
            // 
            // txtTypeOfPlan
            // 
            this.txtTypeOfPlan.Location = new System.Drawing.Point(550, 44);
            this.txtTypeOfPlan.Size = new System.Drawing.Size(150, 20);
            this.txtTypeOfPlan.Name = "txtTypeOfPlan";
            this.txtTypeOfPlan.TabIndex = 42;
            // 
            // txtContractYear
            // 
            this.txtContractYear.Location = new System.Drawing.Point(708, 44);
            this.txtContractYear.Size = new System.Drawing.Size(150, 20);
            this.txtContractYear.Name = "txtContractYear";
            this.txtContractYear.TabIndex = 43;
            // 
            // txtSuggestedOver
            // 
            this.txtSuggestedOver.Location = new System.Drawing.Point(8, 70);
            this.txtSuggestedOver.Size = new System.Drawing.Size(150, 20);
            this.txtSuggestedOver.Name = "txtSuggestedOver";
            this.txtSuggestedOver.TabIndex = 44;
            // 
            // backgroundColorErrorProvider1
            // 
            // 
            // ssdbProviderOnList
            // 
            this.ssdbProviderOnList.Location = new System.Drawing.Point(166, 70);
            this.ssdbProviderOnList.Size = new System.Drawing.Size(150, 20);
            this.ssdbProviderOnList.Name = "ssdbProviderOnList";
            this.ssdbProviderOnList.TabIndex = 46;
            // 
            // ssdbCoordinationOfBenefits2
            // 
            this.ssdbCoordinationOfBenefits2.Location = new System.Drawing.Point(324, 70);
            this.ssdbCoordinationOfBenefits2.Size = new System.Drawing.Size(150, 20);
            this.ssdbCoordinationOfBenefits2.Name = "ssdbCoordinationOfBenefits2";
            this.ssdbCoordinationOfBenefits2.TabIndex = 47;
            // 
            // ssdbCoordinationOfBenefits
            // 
            this.ssdbCoordinationOfBenefits.Location = new System.Drawing.Point(482, 70);
            this.ssdbCoordinationOfBenefits.Size = new System.Drawing.Size(150, 20);
            this.ssdbCoordinationOfBenefits.Name = "ssdbCoordinationOfBenefits";
            this.ssdbCoordinationOfBenefits.TabIndex = 48;
            // 
            // ssdbCalendYearPlan
            // 
            this.ssdbCalendYearPlan.Location = new System.Drawing.Point(640, 70);
            this.ssdbCalendYearPlan.Size = new System.Drawing.Size(150, 20);
            this.ssdbCalendYearPlan.Name = "ssdbCalendYearPlan";
            this.ssdbCalendYearPlan.TabIndex = 49;
            // 
            // ssdbWaitingPeriod
            // 
            this.ssdbWaitingPeriod.Location = new System.Drawing.Point(798, 70);
            this.ssdbWaitingPeriod.Size = new System.Drawing.Size(150, 20);
            this.ssdbWaitingPeriod.Name = "ssdbWaitingPeriod";
            this.ssdbWaitingPeriod.TabIndex = 50;
            // 
            // ssdbPreAuthRequired
            // 
            this.ssdbPreAuthRequired.Location = new System.Drawing.Point(8, 96);
            this.ssdbPreAuthRequired.Size = new System.Drawing.Size(150, 20);
            this.ssdbPreAuthRequired.Name = "ssdbPreAuthRequired";
            this.ssdbPreAuthRequired.TabIndex = 51;
            // 
            // ssdbIsDeductibleWaived
            // 
            this.ssdbIsDeductibleWaived.Location = new System.Drawing.Point(166, 96);
            this.ssdbIsDeductibleWaived.Size = new System.Drawing.Size(150, 20);
            this.ssdbIsDeductibleWaived.Name = "ssdbIsDeductibleWaived";
            this.ssdbIsDeductibleWaived.TabIndex = 52;
            // 
            // txtFrequencyNotes
            // 
            this.txtFrequencyNotes.Location = new System.Drawing.Point(324, 96);
            this.txtFrequencyNotes.Size = new System.Drawing.Size(300, 60);
            this.txtFrequencyNotes.Name = "txtFrequencyNotes";
            this.txtFrequencyNotes.TabIndex = 53;
            // 
            // bsController
            // 
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.Name = "simpleLabelItem6";
            this.simpleLabelItem6.Text = "Simple Label Item6";
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Text = "Simple Label Item5";
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Text = "Simple Label Item4";
            // 
            // simpleLabelItem7
            // 
            this.simpleLabelItem7.Name = "simpleLabelItem7";
            this.simpleLabelItem7.Text = "Simple Label Item7";
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Text = "Simple Label Item3";
            // 
            // tabBenefits
            // 
            this.tabBenefits.Controls.Add(this.panelControl1);
            this.tabBenefits.Controls.Add(this.xtraScrollableControl1);
            this.tabBenefits.Controls.Add(this.groupControl6);
            this.tabBenefits.Controls.Add(this.groupControl5);
            this.tabBenefits.Name = "tabBenefits";
            this.tabBenefits.Text = "Benefits";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Layout Control Group3";
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new System.Drawing.Point(8, 8);
            this.panelControl1.Size = new System.Drawing.Size(200, 40);
            this.panelControl1.Name = "panelControl1";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Location = new System.Drawing.Point(216, 8);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(200, 40);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.btnRemove);
            this.groupControl6.Controls.Add(this.btnAdd);
            this.groupControl6.Controls.Add(this.txtSearch);
            this.groupControl6.Controls.Add(this.grdBenefits);
            this.groupControl6.Controls.Add(this.txtOrthoLifetimeMaximum);
            this.groupControl6.Controls.Add(this.txtD0140Frequency);
            this.groupControl6.Controls.Add(this.cboD0140Percentage);
            this.groupControl6.Controls.Add(this.cboPanorexPaySameDay);
            this.groupControl6.Controls.Add(this.cboD0140SameExamLimitApply);
            this.groupControl6.Controls.Add(this.cboD1351AgeLimit);
            this.groupControl6.Controls.Add(this.cboD1351PermanentPosterior);
            this.groupControl6.Controls.Add(this.txtD0220Frequency);
            this.groupControl6.Controls.Add(this.txtD0230Frequency);
            this.groupControl6.Controls.Add(this.txtD0330Frequency);
            this.groupControl6.Controls.Add(this.cboD9230DeductibleApplies);
            this.groupControl6.Controls.Add(this.cboD1510AgeLimit);
            this.groupControl6.Controls.Add(this.cboD1515AgeLimit);
            this.groupControl6.Controls.Add(this.grdSearchProcedures);
            this.groupControl6.Controls.Add(this.labelControl19);
            this.groupControl6.Controls.Add(this.cboD1351Percentage);
            this.groupControl6.Controls.Add(this.cboD0220Percentage);
            this.groupControl6.Controls.Add(this.cboD0230Percentage);
            this.groupControl6.Controls.Add(this.cboD0330Percentage);
            this.groupControl6.Controls.Add(this.cboD9230Percentage);
            this.groupControl6.Controls.Add(this.cboD1510Percentage);
            this.groupControl6.Controls.Add(this.cboD1515Percentage);
            this.groupControl6.Controls.Add(this.cboD2390Percentage);
            this.groupControl6.Controls.Add(this.cboD2930Percentage);
            this.groupControl6.Controls.Add(this.cboD2931Percentage);
            this.groupControl6.Controls.Add(this.cboD3220Percentage);
            this.groupControl6.Controls.Add(this.cboD3230Percentage);
            this.groupControl6.Controls.Add(this.cboD3240Percentage);
            this.groupControl6.Controls.Add(this.cboD9110Percentage);
            this.groupControl6.Controls.Add(this.labelControl44);
            this.groupControl6.Controls.Add(this.labelControl43);
            this.groupControl6.Controls.Add(this.labelControl20);
            this.groupControl6.Controls.Add(this.lblD2390Percentage);
            this.groupControl6.Controls.Add(this.lblD2930Percentage);
            this.groupControl6.Controls.Add(this.lblD2931Percentage);
            this.groupControl6.Controls.Add(this.labelControl39);
            this.groupControl6.Controls.Add(this.labelControl38);
            this.groupControl6.Controls.Add(this.lblD3220Percentage);
            this.groupControl6.Controls.Add(this.lblD3230Percentage);
            this.groupControl6.Controls.Add(this.lblD3240Percentage);
            this.groupControl6.Controls.Add(this.lblD9110Percentage);
            this.groupControl6.Controls.Add(this.labelControl33);
            this.groupControl6.Controls.Add(this.labelControl31);
            this.groupControl6.Controls.Add(this.labelControl30);
            this.groupControl6.Controls.Add(this.labelControl29);
            this.groupControl6.Controls.Add(this.lblD0140Percentage);
            this.groupControl6.Controls.Add(this.lblD1351Percentage);
            this.groupControl6.Controls.Add(this.lblD0220Percentage);
            this.groupControl6.Controls.Add(this.lblD0230Percentage);
            this.groupControl6.Controls.Add(this.lblD0330Percentage);
            this.groupControl6.Controls.Add(this.lblD9230Percentage);
            this.groupControl6.Controls.Add(this.lblD1510Percentage);
            this.groupControl6.Controls.Add(this.lblD1515Percentage);
            this.groupControl6.Controls.Add(this.labelControl32);
            this.groupControl6.Controls.Add(this.cboPosteriorComposites);
            this.groupControl6.Location = new System.Drawing.Point(8, 54);
            this.groupControl6.Size = new System.Drawing.Size(956, 662);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Text = "Group Control6";
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(8, 25);
            this.btnRemove.Size = new System.Drawing.Size(90, 23);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.TabIndex = 65;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(106, 25);
            this.btnAdd.Size = new System.Drawing.Size(90, 23);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.TabIndex = 66;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(204, 25);
            this.txtSearch.Size = new System.Drawing.Size(150, 20);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TabIndex = 67;
            // 
            // grdBenefits
            // 
            this.grdBenefits.MainView = this.gvBenefits;
            this.grdBenefits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvBenefits});
            this.grdBenefits.Location = new System.Drawing.Point(8, 54);
            this.grdBenefits.Size = new System.Drawing.Size(600, 200);
            this.grdBenefits.Name = "grdBenefits";
            this.grdBenefits.TabIndex = 68;
            // 
            // gvBenefits
            // 
            this.gvBenefits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn10, this.gridColumn11, this.gridColumn12});
            this.gvBenefits.GridControl = this.grdBenefits;
            this.gvBenefits.Name = "gvBenefits";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Grid Column10";
            this.gridColumn10.FieldName = "gridColumn10";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Grid Column11";
            this.gridColumn11.FieldName = "gridColumn11";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Grid Column12";
            this.gridColumn12.FieldName = "gridColumn12";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            // 
            // txtOrthoLifetimeMaximum
            // 
            this.txtOrthoLifetimeMaximum.Location = new System.Drawing.Point(616, 54);
            this.txtOrthoLifetimeMaximum.Size = new System.Drawing.Size(150, 20);
            this.txtOrthoLifetimeMaximum.Name = "txtOrthoLifetimeMaximum";
            this.txtOrthoLifetimeMaximum.TabIndex = 73;
            // 
            // txtD0140Frequency
            // 
            this.txtD0140Frequency.Location = new System.Drawing.Point(774, 54);
            this.txtD0140Frequency.Size = new System.Drawing.Size(150, 20);
            this.txtD0140Frequency.Name = "txtD0140Frequency";
            this.txtD0140Frequency.TabIndex = 74;
            // 
            // cboD0140Percentage
            // 
            this.cboD0140Percentage.Location = new System.Drawing.Point(8, 260);
            this.cboD0140Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD0140Percentage.Name = "cboD0140Percentage";
            this.cboD0140Percentage.TabIndex = 75;
            // 
            // cboPanorexPaySameDay
            // 
            this.cboPanorexPaySameDay.Location = new System.Drawing.Point(166, 260);
            this.cboPanorexPaySameDay.Size = new System.Drawing.Size(150, 20);
            this.cboPanorexPaySameDay.Name = "cboPanorexPaySameDay";
            this.cboPanorexPaySameDay.TabIndex = 76;
            // 
            // cboD0140SameExamLimitApply
            // 
            this.cboD0140SameExamLimitApply.Location = new System.Drawing.Point(324, 260);
            this.cboD0140SameExamLimitApply.Size = new System.Drawing.Size(150, 20);
            this.cboD0140SameExamLimitApply.Name = "cboD0140SameExamLimitApply";
            this.cboD0140SameExamLimitApply.TabIndex = 77;
            // 
            // cboD1351AgeLimit
            // 
            this.cboD1351AgeLimit.Location = new System.Drawing.Point(482, 260);
            this.cboD1351AgeLimit.Size = new System.Drawing.Size(150, 20);
            this.cboD1351AgeLimit.Name = "cboD1351AgeLimit";
            this.cboD1351AgeLimit.TabIndex = 78;
            // 
            // cboD1351PermanentPosterior
            // 
            this.cboD1351PermanentPosterior.Location = new System.Drawing.Point(640, 260);
            this.cboD1351PermanentPosterior.Size = new System.Drawing.Size(150, 20);
            this.cboD1351PermanentPosterior.Name = "cboD1351PermanentPosterior";
            this.cboD1351PermanentPosterior.TabIndex = 79;
            // 
            // txtD0220Frequency
            // 
            this.txtD0220Frequency.Location = new System.Drawing.Point(798, 260);
            this.txtD0220Frequency.Size = new System.Drawing.Size(150, 20);
            this.txtD0220Frequency.Name = "txtD0220Frequency";
            this.txtD0220Frequency.TabIndex = 80;
            // 
            // txtD0230Frequency
            // 
            this.txtD0230Frequency.Location = new System.Drawing.Point(8, 286);
            this.txtD0230Frequency.Size = new System.Drawing.Size(150, 20);
            this.txtD0230Frequency.Name = "txtD0230Frequency";
            this.txtD0230Frequency.TabIndex = 81;
            // 
            // txtD0330Frequency
            // 
            this.txtD0330Frequency.Location = new System.Drawing.Point(166, 286);
            this.txtD0330Frequency.Size = new System.Drawing.Size(150, 20);
            this.txtD0330Frequency.Name = "txtD0330Frequency";
            this.txtD0330Frequency.TabIndex = 82;
            // 
            // cboD9230DeductibleApplies
            // 
            this.cboD9230DeductibleApplies.Location = new System.Drawing.Point(324, 286);
            this.cboD9230DeductibleApplies.Size = new System.Drawing.Size(150, 20);
            this.cboD9230DeductibleApplies.Name = "cboD9230DeductibleApplies";
            this.cboD9230DeductibleApplies.TabIndex = 83;
            // 
            // cboD1510AgeLimit
            // 
            this.cboD1510AgeLimit.Location = new System.Drawing.Point(482, 286);
            this.cboD1510AgeLimit.Size = new System.Drawing.Size(150, 20);
            this.cboD1510AgeLimit.Name = "cboD1510AgeLimit";
            this.cboD1510AgeLimit.TabIndex = 84;
            // 
            // cboD1515AgeLimit
            // 
            this.cboD1515AgeLimit.Location = new System.Drawing.Point(640, 286);
            this.cboD1515AgeLimit.Size = new System.Drawing.Size(150, 20);
            this.cboD1515AgeLimit.Name = "cboD1515AgeLimit";
            this.cboD1515AgeLimit.TabIndex = 85;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Text = "Layout Control Group9";
            // 
            // grdSearchProcedures
            // 
            this.grdSearchProcedures.MainView = this.gvSearchProcedures;
            this.grdSearchProcedures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvSearchProcedures});
            this.grdSearchProcedures.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.rtxtPercentage});
            this.grdSearchProcedures.Location = new System.Drawing.Point(8, 312);
            this.grdSearchProcedures.Size = new System.Drawing.Size(600, 200);
            this.grdSearchProcedures.Name = "grdSearchProcedures";
            this.grdSearchProcedures.TabIndex = 88;
            // 
            // gvSearchProcedures
            // 
            this.gvSearchProcedures.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn13, this.gridColumn14, this.gridColumn15});
            this.gvSearchProcedures.GridControl = this.grdSearchProcedures;
            this.gvSearchProcedures.Name = "gvSearchProcedures";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Grid Column13";
            this.gridColumn13.FieldName = "gridColumn13";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Grid Column14";
            this.gridColumn14.FieldName = "gridColumn14";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Grid Column15";
            this.gridColumn15.FieldName = "gridColumn15";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(616, 312);
            this.labelControl19.Size = new System.Drawing.Size(120, 13);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.TabIndex = 93;
            this.labelControl19.Text = "Control19";
            // 
            // cboD1351Percentage
            // 
            this.cboD1351Percentage.Location = new System.Drawing.Point(744, 312);
            this.cboD1351Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD1351Percentage.Name = "cboD1351Percentage";
            this.cboD1351Percentage.TabIndex = 94;
            // 
            // cboD0220Percentage
            // 
            this.cboD0220Percentage.Location = new System.Drawing.Point(8, 518);
            this.cboD0220Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD0220Percentage.Name = "cboD0220Percentage";
            this.cboD0220Percentage.TabIndex = 95;
            // 
            // cboD0230Percentage
            // 
            this.cboD0230Percentage.Location = new System.Drawing.Point(166, 518);
            this.cboD0230Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD0230Percentage.Name = "cboD0230Percentage";
            this.cboD0230Percentage.TabIndex = 96;
            // 
            // cboD0330Percentage
            // 
            this.cboD0330Percentage.Location = new System.Drawing.Point(324, 518);
            this.cboD0330Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD0330Percentage.Name = "cboD0330Percentage";
            this.cboD0330Percentage.TabIndex = 97;
            // 
            // cboD9230Percentage
            // 
            this.cboD9230Percentage.Location = new System.Drawing.Point(482, 518);
            this.cboD9230Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD9230Percentage.Name = "cboD9230Percentage";
            this.cboD9230Percentage.TabIndex = 98;
            // 
            // cboD1510Percentage
            // 
            this.cboD1510Percentage.Location = new System.Drawing.Point(640, 518);
            this.cboD1510Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD1510Percentage.Name = "cboD1510Percentage";
            this.cboD1510Percentage.TabIndex = 99;
            // 
            // cboD1515Percentage
            // 
            this.cboD1515Percentage.Location = new System.Drawing.Point(798, 518);
            this.cboD1515Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD1515Percentage.Name = "cboD1515Percentage";
            this.cboD1515Percentage.TabIndex = 100;
            // 
            // cboD2390Percentage
            // 
            this.cboD2390Percentage.Location = new System.Drawing.Point(8, 544);
            this.cboD2390Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD2390Percentage.Name = "cboD2390Percentage";
            this.cboD2390Percentage.TabIndex = 101;
            // 
            // cboD2930Percentage
            // 
            this.cboD2930Percentage.Location = new System.Drawing.Point(166, 544);
            this.cboD2930Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD2930Percentage.Name = "cboD2930Percentage";
            this.cboD2930Percentage.TabIndex = 102;
            // 
            // cboD2931Percentage
            // 
            this.cboD2931Percentage.Location = new System.Drawing.Point(324, 544);
            this.cboD2931Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD2931Percentage.Name = "cboD2931Percentage";
            this.cboD2931Percentage.TabIndex = 103;
            // 
            // cboD3220Percentage
            // 
            this.cboD3220Percentage.Location = new System.Drawing.Point(482, 544);
            this.cboD3220Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD3220Percentage.Name = "cboD3220Percentage";
            this.cboD3220Percentage.TabIndex = 104;
            // 
            // cboD3230Percentage
            // 
            this.cboD3230Percentage.Location = new System.Drawing.Point(640, 544);
            this.cboD3230Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD3230Percentage.Name = "cboD3230Percentage";
            this.cboD3230Percentage.TabIndex = 105;
            // 
            // cboD3240Percentage
            // 
            this.cboD3240Percentage.Location = new System.Drawing.Point(798, 544);
            this.cboD3240Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD3240Percentage.Name = "cboD3240Percentage";
            this.cboD3240Percentage.TabIndex = 106;
            // 
            // cboD9110Percentage
            // 
            this.cboD9110Percentage.Location = new System.Drawing.Point(8, 570);
            this.cboD9110Percentage.Size = new System.Drawing.Size(150, 20);
            this.cboD9110Percentage.Name = "cboD9110Percentage";
            this.cboD9110Percentage.TabIndex = 107;
            // 
            // bsVerificationOfBenefits
            // 
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(166, 570);
            this.labelControl44.Size = new System.Drawing.Size(120, 13);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.TabIndex = 109;
            this.labelControl44.Text = "Control44";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(294, 570);
            this.labelControl43.Size = new System.Drawing.Size(120, 13);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.TabIndex = 110;
            this.labelControl43.Text = "Control43";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(422, 570);
            this.labelControl20.Size = new System.Drawing.Size(120, 13);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.TabIndex = 111;
            this.labelControl20.Text = "Control20";
            // 
            // lblD2390Percentage
            // 
            this.lblD2390Percentage.Location = new System.Drawing.Point(550, 570);
            this.lblD2390Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD2390Percentage.Name = "lblD2390Percentage";
            this.lblD2390Percentage.TabIndex = 112;
            this.lblD2390Percentage.Text = "D2390 Percentage";
            // 
            // lblD2930Percentage
            // 
            this.lblD2930Percentage.Location = new System.Drawing.Point(678, 570);
            this.lblD2930Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD2930Percentage.Name = "lblD2930Percentage";
            this.lblD2930Percentage.TabIndex = 113;
            this.lblD2930Percentage.Text = "D2930 Percentage";
            // 
            // lblD2931Percentage
            // 
            this.lblD2931Percentage.Location = new System.Drawing.Point(806, 570);
            this.lblD2931Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD2931Percentage.Name = "lblD2931Percentage";
            this.lblD2931Percentage.TabIndex = 114;
            this.lblD2931Percentage.Text = "D2931 Percentage";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(8, 596);
            this.labelControl39.Size = new System.Drawing.Size(120, 13);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.TabIndex = 115;
            this.labelControl39.Text = "Control39";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(136, 596);
            this.labelControl38.Size = new System.Drawing.Size(120, 13);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.TabIndex = 116;
            this.labelControl38.Text = "Control38";
            // 
            // lblD3220Percentage
            // 
            this.lblD3220Percentage.Location = new System.Drawing.Point(264, 596);
            this.lblD3220Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD3220Percentage.Name = "lblD3220Percentage";
            this.lblD3220Percentage.TabIndex = 117;
            this.lblD3220Percentage.Text = "D3220 Percentage";
            // 
            // lblD3230Percentage
            // 
            this.lblD3230Percentage.Location = new System.Drawing.Point(392, 596);
            this.lblD3230Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD3230Percentage.Name = "lblD3230Percentage";
            this.lblD3230Percentage.TabIndex = 118;
            this.lblD3230Percentage.Text = "D3230 Percentage";
            // 
            // lblD3240Percentage
            // 
            this.lblD3240Percentage.Location = new System.Drawing.Point(520, 596);
            this.lblD3240Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD3240Percentage.Name = "lblD3240Percentage";
            this.lblD3240Percentage.TabIndex = 119;
            this.lblD3240Percentage.Text = "D3240 Percentage";
            // 
            // lblD9110Percentage
            // 
            this.lblD9110Percentage.Location = new System.Drawing.Point(648, 596);
            this.lblD9110Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD9110Percentage.Name = "lblD9110Percentage";
            this.lblD9110Percentage.TabIndex = 120;
            this.lblD9110Percentage.Text = "D9110 Percentage";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(776, 596);
            this.labelControl33.Size = new System.Drawing.Size(120, 13);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.TabIndex = 121;
            this.labelControl33.Text = "Control33";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(8, 615);
            this.labelControl31.Size = new System.Drawing.Size(120, 13);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.TabIndex = 122;
            this.labelControl31.Text = "Control31";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(136, 615);
            this.labelControl30.Size = new System.Drawing.Size(120, 13);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.TabIndex = 123;
            this.labelControl30.Text = "Control30";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(264, 615);
            this.labelControl29.Size = new System.Drawing.Size(120, 13);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.TabIndex = 124;
            this.labelControl29.Text = "Control29";
            // 
            // lblD0140Percentage
            // 
            this.lblD0140Percentage.Location = new System.Drawing.Point(392, 615);
            this.lblD0140Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD0140Percentage.Name = "lblD0140Percentage";
            this.lblD0140Percentage.TabIndex = 125;
            this.lblD0140Percentage.Text = "D0140 Percentage";
            // 
            // lblD1351Percentage
            // 
            this.lblD1351Percentage.Location = new System.Drawing.Point(520, 615);
            this.lblD1351Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD1351Percentage.Name = "lblD1351Percentage";
            this.lblD1351Percentage.TabIndex = 126;
            this.lblD1351Percentage.Text = "D1351 Percentage";
            // 
            // lblD0220Percentage
            // 
            this.lblD0220Percentage.Location = new System.Drawing.Point(648, 615);
            this.lblD0220Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD0220Percentage.Name = "lblD0220Percentage";
            this.lblD0220Percentage.TabIndex = 127;
            this.lblD0220Percentage.Text = "D0220 Percentage";
            // 
            // lblD0230Percentage
            // 
            this.lblD0230Percentage.Location = new System.Drawing.Point(776, 615);
            this.lblD0230Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD0230Percentage.Name = "lblD0230Percentage";
            this.lblD0230Percentage.TabIndex = 128;
            this.lblD0230Percentage.Text = "D0230 Percentage";
            // 
            // lblD0330Percentage
            // 
            this.lblD0330Percentage.Location = new System.Drawing.Point(8, 634);
            this.lblD0330Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD0330Percentage.Name = "lblD0330Percentage";
            this.lblD0330Percentage.TabIndex = 129;
            this.lblD0330Percentage.Text = "D0330 Percentage";
            // 
            // lblD9230Percentage
            // 
            this.lblD9230Percentage.Location = new System.Drawing.Point(136, 634);
            this.lblD9230Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD9230Percentage.Name = "lblD9230Percentage";
            this.lblD9230Percentage.TabIndex = 130;
            this.lblD9230Percentage.Text = "D9230 Percentage";
            // 
            // lblD1510Percentage
            // 
            this.lblD1510Percentage.Location = new System.Drawing.Point(264, 634);
            this.lblD1510Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD1510Percentage.Name = "lblD1510Percentage";
            this.lblD1510Percentage.TabIndex = 131;
            this.lblD1510Percentage.Text = "D1510 Percentage";
            // 
            // lblD1515Percentage
            // 
            this.lblD1515Percentage.Location = new System.Drawing.Point(392, 634);
            this.lblD1515Percentage.Size = new System.Drawing.Size(120, 13);
            this.lblD1515Percentage.Name = "lblD1515Percentage";
            this.lblD1515Percentage.TabIndex = 132;
            this.lblD1515Percentage.Text = "D1515 Percentage";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(520, 634);
            this.labelControl32.Size = new System.Drawing.Size(120, 13);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.TabIndex = 133;
            this.labelControl32.Text = "Control32";
            // 
            // cboPosteriorComposites
            // 
            this.cboPosteriorComposites.Location = new System.Drawing.Point(648, 634);
            this.cboPosteriorComposites.Size = new System.Drawing.Size(150, 20);
            this.cboPosteriorComposites.Name = "cboPosteriorComposites";
            this.cboPosteriorComposites.TabIndex = 134;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.btnBack);
            this.groupControl5.Controls.Add(this.btnCancel);
            this.groupControl5.Controls.Add(this.btnNext);
            this.groupControl5.Controls.Add(this.btnSave);
            this.groupControl5.Location = new System.Drawing.Point(8, 722);
            this.groupControl5.Size = new System.Drawing.Size(400, 56);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Text = "Group Control5";
            // 
            // rtxtPercentage
            // 
            this.rtxtPercentage.Name = "rtxtPercentage";
            this.rtxtPercentage.Leave += new System.EventHandler(this.rtxtPercentage_Leave);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(8, 25);
            this.btnBack.Size = new System.Drawing.Size(90, 23);
            this.btnBack.Name = "btnBack";
            this.btnBack.TabIndex = 137;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnNav_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 25);
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 138;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnNav_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(204, 25);
            this.btnNext.Size = new System.Drawing.Size(90, 23);
            this.btnNext.Name = "btnNext";
            this.btnNext.TabIndex = 139;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNav_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(302, 25);
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 140;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmInsVerificationOfBenefits
            // 
            this.ClientSize = new System.Drawing.Size(996, 740);
            this.Controls.Add(this.tabControlFrame);
            this.Name = "frmInsVerificationOfBenefits";
            this.Text = "Frm Ins Verification Of Benefits";
            this.Load += new System.EventHandler(this.frmVerificationOfBenefits_Load);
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
