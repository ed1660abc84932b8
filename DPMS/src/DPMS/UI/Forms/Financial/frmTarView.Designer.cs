namespace DPMS.UI.Forms.Financial
{
    partial class frmTarView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.LabelControl aRTransNumberLabel1;
            DevExpress.XtraEditors.LabelControl aRRecordDateLabel;
            DevExpress.XtraEditors.LabelControl aRUserIDLabel;
            DevExpress.XtraEditors.LabelControl noteLabel;
            DevExpress.XtraEditors.LabelControl aRReferenceLabel;
            DevExpress.XtraEditors.LabelControl adjLineLabel;
            DevExpress.XtraEditors.LabelControl aRAmountLabel;
            DevExpress.XtraEditors.LabelControl eODHeaderLabel;
            DevExpress.XtraEditors.LabelControl insPolIDLabel;
            DevExpress.XtraEditors.LabelControl dtmodfdLabel;
            DevExpress.XtraEditors.LabelControl aRAuxRef1Label;
            DevExpress.XtraEditors.LabelControl label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTarView));
            this.tARBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.aRTransNumberLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.aRRecordDateLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.aRUserIDLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.noteLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.aRReferenceLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.adjLineLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.eODHeaderLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.insPolIDLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.xtabDetails = new DevExpress.XtraTab.XtraTabControl();
            this.xtabCharge = new DevExpress.XtraTab.XtraTabPage();
            this.grdChg = new DevExpress.XtraGrid.GridControl();
            this.detailLineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvChg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPayNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayRecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayReferenece = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayCodeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayTypeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChgTotAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChgAppliedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtabPayment = new DevExpress.XtraTab.XtraTabPage();
            this.detailLineGridControl = new DevExpress.XtraGrid.GridControl();
            this.gvPaymentDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChgNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTranNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPolID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppliedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraHistory = new DevExpress.XtraTab.XtraTabPage();
            this.tARHistoryInfoGridControl = new DevExpress.XtraGrid.GridControl();
            this.tARHistoryInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTARHistoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARTransNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARPatsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARSystemDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARRecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtmodfd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARAuxRef1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNonFinAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsPolID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdjLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEODHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfficeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtabTx = new DevExpress.XtraTab.XtraTabPage();
            this.grdTx = new DevExpress.XtraGrid.GridControl();
            this.txChgLineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvTx = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChgNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxNum2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxCompletionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxSurface = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProviderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxFamBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxInsBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProviderInitials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcedureDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcedureCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcedureCodeAndADADesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcedureCodeAndGeneralDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeneralDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFamilyPortion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colICFiled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPatsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPatientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPatientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtabAuditor = new DevExpress.XtraTab.XtraTabPage();
            this.txtReference = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cboPolCarrier = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPolicyId = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCheckNumber = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCarrier = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblWarning = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gBasic = new DevExpress.XtraEditors.GroupControl();
            this.lblCodeTypeDesc = new DevExpress.XtraEditors.LabelControl();
            this.btnReprintReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTransCode = new DevExpress.XtraEditors.LabelControl();
            this.moneyLabel1 = new DPMS.Controls.LabelControl.MoneyLabel();
            this.grpTechnical = new DevExpress.XtraEditors.GroupControl();
            this.aRAuxRef1Label1 = new DevExpress.XtraEditors.LabelControl();
            this.lblModified = new DevExpress.XtraEditors.LabelControl();
            aRTransNumberLabel1 = new DevExpress.XtraEditors.LabelControl();
            aRRecordDateLabel = new DevExpress.XtraEditors.LabelControl();
            aRUserIDLabel = new DevExpress.XtraEditors.LabelControl();
            noteLabel = new DevExpress.XtraEditors.LabelControl();
            aRReferenceLabel = new DevExpress.XtraEditors.LabelControl();
            adjLineLabel = new DevExpress.XtraEditors.LabelControl();
            aRAmountLabel = new DevExpress.XtraEditors.LabelControl();
            eODHeaderLabel = new DevExpress.XtraEditors.LabelControl();
            insPolIDLabel = new DevExpress.XtraEditors.LabelControl();
            dtmodfdLabel = new DevExpress.XtraEditors.LabelControl();
            aRAuxRef1Label = new DevExpress.XtraEditors.LabelControl();
            label1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tARBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtabDetails)).BeginInit();
            this.xtabDetails.SuspendLayout();
            this.xtabCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdChg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChg)).BeginInit();
            this.xtabPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaymentDetails)).BeginInit();
            this.xtraHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tARHistoryInfoGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tARHistoryInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtabTx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txChgLineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTx)).BeginInit();
            this.xtabAuditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPolCarrier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBasic)).BeginInit();
            this.gBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTechnical)).BeginInit();
            this.grpTechnical.SuspendLayout();
            this.SuspendLayout();
            // 
            // aRTransNumberLabel1
            // 
            aRTransNumberLabel1.Location = new System.Drawing.Point(28, 38);
            aRTransNumberLabel1.Name = "aRTransNumberLabel1";
            aRTransNumberLabel1.Size = new System.Drawing.Size(41, 13);
            aRTransNumberLabel1.TabIndex = 40;
            aRTransNumberLabel1.Text = "Number:";
            // 
            // aRRecordDateLabel
            // 
            aRRecordDateLabel.Location = new System.Drawing.Point(378, 38);
            aRRecordDateLabel.Name = "aRRecordDateLabel";
            aRRecordDateLabel.Size = new System.Drawing.Size(64, 13);
            aRRecordDateLabel.TabIndex = 41;
            aRRecordDateLabel.Text = "Record Date:";
            // 
            // aRUserIDLabel
            // 
            aRUserIDLabel.Location = new System.Drawing.Point(402, 61);
            aRUserIDLabel.Name = "aRUserIDLabel";
            aRUserIDLabel.Size = new System.Drawing.Size(40, 13);
            aRUserIDLabel.TabIndex = 42;
            aRUserIDLabel.Text = "User ID:";
            // 
            // noteLabel
            // 
            noteLabel.Location = new System.Drawing.Point(42, 110);
            noteLabel.Name = "noteLabel";
            noteLabel.Size = new System.Drawing.Size(27, 13);
            noteLabel.TabIndex = 43;
            noteLabel.Text = "Note:";
            // 
            // aRReferenceLabel
            // 
            aRReferenceLabel.Location = new System.Drawing.Point(14, 87);
            aRReferenceLabel.Name = "aRReferenceLabel";
            aRReferenceLabel.Size = new System.Drawing.Size(54, 13);
            aRReferenceLabel.TabIndex = 44;
            aRReferenceLabel.Text = "Reference:";
            // 
            // adjLineLabel
            // 
            adjLineLabel.Location = new System.Drawing.Point(30, 38);
            adjLineLabel.Name = "adjLineLabel";
            adjLineLabel.Size = new System.Drawing.Size(42, 13);
            adjLineLabel.TabIndex = 45;
            adjLineLabel.Text = "Adj Line:";
            // 
            // aRAmountLabel
            // 
            aRAmountLabel.Location = new System.Drawing.Point(28, 61);
            aRAmountLabel.Name = "aRAmountLabel";
            aRAmountLabel.Size = new System.Drawing.Size(41, 13);
            aRAmountLabel.TabIndex = 46;
            aRAmountLabel.Text = "Amount:";
            // 
            // eODHeaderLabel
            // 
            eODHeaderLabel.Location = new System.Drawing.Point(12, 61);
            eODHeaderLabel.Name = "eODHeaderLabel";
            eODHeaderLabel.Size = new System.Drawing.Size(60, 13);
            eODHeaderLabel.TabIndex = 47;
            eODHeaderLabel.Text = "EODHeader:";
            // 
            // insPolIDLabel
            // 
            insPolIDLabel.Location = new System.Drawing.Point(22, 86);
            insPolIDLabel.Name = "insPolIDLabel";
            insPolIDLabel.Size = new System.Drawing.Size(50, 13);
            insPolIDLabel.TabIndex = 48;
            insPolIDLabel.Text = "Ins Pol ID:";
            // 
            // dtmodfdLabel
            // 
            dtmodfdLabel.Location = new System.Drawing.Point(26, 109);
            dtmodfdLabel.Name = "dtmodfdLabel";
            dtmodfdLabel.Size = new System.Drawing.Size(44, 13);
            dtmodfdLabel.TabIndex = 49;
            dtmodfdLabel.Text = "Modified:";
            // 
            // aRAuxRef1Label
            // 
            aRAuxRef1Label.Location = new System.Drawing.Point(22, 132);
            aRAuxRef1Label.Name = "aRAuxRef1Label";
            aRAuxRef1Label.Size = new System.Drawing.Size(49, 13);
            aRAuxRef1Label.TabIndex = 50;
            aRAuxRef1Label.Text = "Aux Ref1:";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(389, 87);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 13);
            label1.TabIndex = 53;
            label1.Text = "CodeType:";
            // 
            // tARBindingSource
            // 
            this.tARBindingSource.DataSource = typeof(DPMS.Business.Financial.TAR);
            // 
            // aRTransNumberLabel2
            // 
            this.aRTransNumberLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.aRTransNumberLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "ARTransNumber", true));
            this.aRTransNumberLabel2.Location = new System.Drawing.Point(82, 38);
            this.aRTransNumberLabel2.Name = "aRTransNumberLabel2";
            this.aRTransNumberLabel2.Size = new System.Drawing.Size(34, 13);
            this.aRTransNumberLabel2.TabIndex = 41;
            this.aRTransNumberLabel2.Text = "label1";
            // 
            // aRRecordDateLabel1
            // 
            this.aRRecordDateLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.aRRecordDateLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "ARRecordDate", true));
            this.aRRecordDateLabel1.Location = new System.Drawing.Point(455, 38);
            this.aRRecordDateLabel1.Name = "aRRecordDateLabel1";
            this.aRRecordDateLabel1.Size = new System.Drawing.Size(34, 13);
            this.aRRecordDateLabel1.TabIndex = 42;
            this.aRRecordDateLabel1.Text = "label1";
            // 
            // aRUserIDLabel1
            // 
            this.aRUserIDLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.aRUserIDLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "ARUserID", true));
            this.aRUserIDLabel1.Location = new System.Drawing.Point(455, 61);
            this.aRUserIDLabel1.Name = "aRUserIDLabel1";
            this.aRUserIDLabel1.Size = new System.Drawing.Size(34, 13);
            this.aRUserIDLabel1.TabIndex = 43;
            this.aRUserIDLabel1.Text = "label1";
            // 
            // noteLabel1
            // 
            this.noteLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.noteLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "Note", true));
            this.noteLabel1.Location = new System.Drawing.Point(82, 110);
            this.noteLabel1.Name = "noteLabel1";
            this.noteLabel1.Size = new System.Drawing.Size(34, 13);
            this.noteLabel1.TabIndex = 44;
            this.noteLabel1.Text = "label1";
            // 
            // aRReferenceLabel1
            // 
            this.aRReferenceLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.aRReferenceLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "ARReference", true));
            this.aRReferenceLabel1.Location = new System.Drawing.Point(82, 87);
            this.aRReferenceLabel1.Name = "aRReferenceLabel1";
            this.aRReferenceLabel1.Size = new System.Drawing.Size(34, 13);
            this.aRReferenceLabel1.TabIndex = 45;
            this.aRReferenceLabel1.Text = "label1";
            // 
            // adjLineLabel1
            // 
            this.adjLineLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.adjLineLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "AdjLine", true));
            this.adjLineLabel1.Location = new System.Drawing.Point(85, 38);
            this.adjLineLabel1.Name = "adjLineLabel1";
            this.adjLineLabel1.Size = new System.Drawing.Size(34, 13);
            this.adjLineLabel1.TabIndex = 46;
            this.adjLineLabel1.Text = "label1";
            // 
            // eODHeaderLabel1
            // 
            this.eODHeaderLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.eODHeaderLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "EODHeader", true));
            this.eODHeaderLabel1.Location = new System.Drawing.Point(85, 61);
            this.eODHeaderLabel1.Name = "eODHeaderLabel1";
            this.eODHeaderLabel1.Size = new System.Drawing.Size(34, 13);
            this.eODHeaderLabel1.TabIndex = 48;
            this.eODHeaderLabel1.Text = "label1";
            // 
            // insPolIDLabel1
            // 
            this.insPolIDLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.insPolIDLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "InsPolID", true));
            this.insPolIDLabel1.Location = new System.Drawing.Point(85, 86);
            this.insPolIDLabel1.Name = "insPolIDLabel1";
            this.insPolIDLabel1.Size = new System.Drawing.Size(34, 13);
            this.insPolIDLabel1.TabIndex = 49;
            this.insPolIDLabel1.Text = "label1";
            // 
            // xtabDetails
            // 
            this.xtabDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtabDetails.Location = new System.Drawing.Point(22, 205);
            this.xtabDetails.Name = "xtabDetails";
            this.xtabDetails.SelectedTabPage = this.xtabCharge;
            this.xtabDetails.Size = new System.Drawing.Size(999, 477);
            this.xtabDetails.TabIndex = 51;
            this.xtabDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtabCharge,
            this.xtabPayment,
            this.xtraHistory,
            this.xtabTx,
            this.xtabAuditor});
            this.xtabDetails.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtabDetails_SelectedPageChanging);
            // 
            // xtabCharge
            // 
            this.xtabCharge.Controls.Add(this.grdChg);
            this.xtabCharge.Name = "xtabCharge";
            this.xtabCharge.Size = new System.Drawing.Size(993, 449);
            this.xtabCharge.Text = "Charges";
            // 
            // grdChg
            // 
            this.grdChg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdChg.DataSource = this.detailLineBindingSource;
            this.grdChg.Location = new System.Drawing.Point(3, 16);
            this.grdChg.MainView = this.gvChg;
            this.grdChg.Name = "grdChg";
            this.grdChg.Size = new System.Drawing.Size(987, 403);
            this.grdChg.TabIndex = 0;
            this.grdChg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvChg});
            // 
            // detailLineBindingSource
            // 
            this.detailLineBindingSource.DataSource = typeof(DPMS.Business.Financial.DetailLine);
            // 
            // gvChg
            // 
            this.gvChg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPayNum,
            this.colPayRecordDate,
            this.colPayReferenece,
            this.colPayCodeDesc,
            this.colPayTypeDesc,
            this.colChgTotAmount,
            this.colChgAppliedAmount,
            this.colTxNum1});
            this.gvChg.GridControl = this.grdChg;
            this.gvChg.Name = "gvChg";
            this.gvChg.OptionsBehavior.Editable = false;
            this.gvChg.OptionsView.ShowFooter = true;
            // 
            // colPayNum
            // 
            this.colPayNum.AppearanceCell.Options.UseTextOptions = true;
            this.colPayNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPayNum.FieldName = "TranNum";
            this.colPayNum.Name = "colPayNum";
            this.colPayNum.Visible = true;
            this.colPayNum.VisibleIndex = 0;
            this.colPayNum.Width = 106;
            // 
            // colPayRecordDate
            // 
            this.colPayRecordDate.Caption = "Payment Date";
            this.colPayRecordDate.FieldName = "PayRecordDate";
            this.colPayRecordDate.Name = "colPayRecordDate";
            this.colPayRecordDate.OptionsColumn.ReadOnly = true;
            this.colPayRecordDate.Visible = true;
            this.colPayRecordDate.VisibleIndex = 1;
            this.colPayRecordDate.Width = 100;
            // 
            // colPayReferenece
            // 
            this.colPayReferenece.Caption = "Payment Reference";
            this.colPayReferenece.FieldName = "PayReference";
            this.colPayReferenece.Name = "colPayReferenece";
            this.colPayReferenece.OptionsColumn.ReadOnly = true;
            this.colPayReferenece.Visible = true;
            this.colPayReferenece.VisibleIndex = 2;
            this.colPayReferenece.Width = 176;
            // 
            // colPayCodeDesc
            // 
            this.colPayCodeDesc.Caption = "Code";
            this.colPayCodeDesc.FieldName = "PayCodeDesc";
            this.colPayCodeDesc.Name = "colPayCodeDesc";
            this.colPayCodeDesc.OptionsColumn.ReadOnly = true;
            this.colPayCodeDesc.Visible = true;
            this.colPayCodeDesc.VisibleIndex = 3;
            this.colPayCodeDesc.Width = 176;
            // 
            // colPayTypeDesc
            // 
            this.colPayTypeDesc.Caption = "Type";
            this.colPayTypeDesc.FieldName = "PayTypeDesc";
            this.colPayTypeDesc.Name = "colPayTypeDesc";
            this.colPayTypeDesc.OptionsColumn.ReadOnly = true;
            this.colPayTypeDesc.Visible = true;
            this.colPayTypeDesc.VisibleIndex = 4;
            this.colPayTypeDesc.Width = 176;
            // 
            // colChgTotAmount
            // 
            this.colChgTotAmount.Caption = "Total Amount";
            this.colChgTotAmount.DisplayFormat.FormatString = "0.00;-0.00;-";
            this.colChgTotAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colChgTotAmount.FieldName = "PayAmount";
            this.colChgTotAmount.Name = "colChgTotAmount";
            this.colChgTotAmount.Visible = true;
            this.colChgTotAmount.VisibleIndex = 5;
            this.colChgTotAmount.Width = 115;
            // 
            // colChgAppliedAmount
            // 
            this.colChgAppliedAmount.Caption = "Amount Applied";
            this.colChgAppliedAmount.DisplayFormat.FormatString = "0.00;-0.00;-";
            this.colChgAppliedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colChgAppliedAmount.FieldName = "AppliedAmount";
            this.colChgAppliedAmount.Name = "colChgAppliedAmount";
            this.colChgAppliedAmount.OptionsColumn.ReadOnly = true;
            this.colChgAppliedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AppliedAmount", "{0:0.00;-0.00;-}")});
            this.colChgAppliedAmount.Visible = true;
            this.colChgAppliedAmount.VisibleIndex = 6;
            this.colChgAppliedAmount.Width = 120;
            // 
            // colTxNum1
            // 
            this.colTxNum1.Caption = "TxNum";
            this.colTxNum1.FieldName = "TxNum";
            this.colTxNum1.Name = "colTxNum1";
            // 
            // xtabPayment
            // 
            this.xtabPayment.Controls.Add(this.detailLineGridControl);
            this.xtabPayment.Name = "xtabPayment";
            this.xtabPayment.Size = new System.Drawing.Size(993, 449);
            this.xtabPayment.Text = "Payments";
            // 
            // detailLineGridControl
            // 
            this.detailLineGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.detailLineGridControl.DataSource = this.detailLineBindingSource;
            this.detailLineGridControl.Location = new System.Drawing.Point(3, 16);
            this.detailLineGridControl.MainView = this.gvPaymentDetails;
            this.detailLineGridControl.Name = "detailLineGridControl";
            this.detailLineGridControl.Size = new System.Drawing.Size(987, 414);
            this.detailLineGridControl.TabIndex = 0;
            this.detailLineGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPaymentDetails});
            // 
            // gvPaymentDetails
            // 
            this.gvPaymentDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colChgNum,
            this.colTranNum,
            this.colTxNum,
            this.colPolID,
            this.colRecordDate,
            this.colCodeDesc,
            this.colTypeDesc,
            this.colReference,
            this.colTotalAmt,
            this.colAppliedAmount});
            this.gvPaymentDetails.GridControl = this.detailLineGridControl;
            this.gvPaymentDetails.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AppliedAmount", this.colAppliedAmount, "{0:0.00;-0.00;-}")});
            this.gvPaymentDetails.Name = "gvPaymentDetails";
            this.gvPaymentDetails.OptionsBehavior.Editable = false;
            this.gvPaymentDetails.OptionsView.ShowFooter = true;
            // 
            // colChgNum
            // 
            this.colChgNum.AppearanceCell.Options.UseTextOptions = true;
            this.colChgNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colChgNum.FieldName = "ChgNum";
            this.colChgNum.Name = "colChgNum";
            this.colChgNum.OptionsColumn.ReadOnly = true;
            this.colChgNum.Visible = true;
            this.colChgNum.VisibleIndex = 0;
            this.colChgNum.Width = 100;
            // 
            // colTranNum
            // 
            this.colTranNum.FieldName = "TranNum";
            this.colTranNum.Name = "colTranNum";
            this.colTranNum.OptionsColumn.ReadOnly = true;
            // 
            // colTxNum
            // 
            this.colTxNum.FieldName = "TxNum";
            this.colTxNum.Name = "colTxNum";
            this.colTxNum.OptionsColumn.ReadOnly = true;
            // 
            // colPolID
            // 
            this.colPolID.FieldName = "PolID";
            this.colPolID.Name = "colPolID";
            this.colPolID.OptionsColumn.ReadOnly = true;
            // 
            // colRecordDate
            // 
            this.colRecordDate.Caption = "Date";
            this.colRecordDate.FieldName = "ChgRecordDate";
            this.colRecordDate.Name = "colRecordDate";
            this.colRecordDate.OptionsColumn.ReadOnly = true;
            this.colRecordDate.Visible = true;
            this.colRecordDate.VisibleIndex = 1;
            this.colRecordDate.Width = 100;
            // 
            // colCodeDesc
            // 
            this.colCodeDesc.FieldName = "ChgCodeDesc";
            this.colCodeDesc.Name = "colCodeDesc";
            this.colCodeDesc.OptionsColumn.ReadOnly = true;
            // 
            // colTypeDesc
            // 
            this.colTypeDesc.FieldName = "ChgTypeDesc";
            this.colTypeDesc.Name = "colTypeDesc";
            this.colTypeDesc.OptionsColumn.ReadOnly = true;
            // 
            // colReference
            // 
            this.colReference.Caption = "Code";
            this.colReference.FieldName = "ChgReferenece";
            this.colReference.Name = "colReference";
            this.colReference.OptionsColumn.ReadOnly = true;
            this.colReference.Visible = true;
            this.colReference.VisibleIndex = 2;
            this.colReference.Width = 254;
            // 
            // colTotalAmt
            // 
            this.colTotalAmt.Caption = "Total Amount";
            this.colTotalAmt.DisplayFormat.FormatString = "0.00;-0.00;-";
            this.colTotalAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalAmt.FieldName = "ChgAmount";
            this.colTotalAmt.Name = "colTotalAmt";
            this.colTotalAmt.OptionsColumn.ReadOnly = true;
            this.colTotalAmt.Visible = true;
            this.colTotalAmt.VisibleIndex = 3;
            this.colTotalAmt.Width = 100;
            // 
            // colAppliedAmount
            // 
            this.colAppliedAmount.Caption = "Applied Amount";
            this.colAppliedAmount.DisplayFormat.FormatString = "0.00;-0.00;-";
            this.colAppliedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAppliedAmount.FieldName = "AppliedAmount";
            this.colAppliedAmount.Name = "colAppliedAmount";
            this.colAppliedAmount.OptionsColumn.ReadOnly = true;
            this.colAppliedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AppliedAmount", "{0:0.00;-0.00;-}")});
            this.colAppliedAmount.Visible = true;
            this.colAppliedAmount.VisibleIndex = 4;
            this.colAppliedAmount.Width = 100;
            // 
            // xtraHistory
            // 
            this.xtraHistory.Controls.Add(this.tARHistoryInfoGridControl);
            this.xtraHistory.Name = "xtraHistory";
            this.xtraHistory.Size = new System.Drawing.Size(993, 449);
            this.xtraHistory.Text = "History";
            // 
            // tARHistoryInfoGridControl
            // 
            this.tARHistoryInfoGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tARHistoryInfoGridControl.DataSource = this.tARHistoryInfoBindingSource;
            this.tARHistoryInfoGridControl.Location = new System.Drawing.Point(3, 16);
            this.tARHistoryInfoGridControl.MainView = this.gridView1;
            this.tARHistoryInfoGridControl.Name = "tARHistoryInfoGridControl";
            this.tARHistoryInfoGridControl.Size = new System.Drawing.Size(987, 420);
            this.tARHistoryInfoGridControl.TabIndex = 54;
            this.tARHistoryInfoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // tARHistoryInfoBindingSource
            // 
            this.tARHistoryInfoBindingSource.DataSource = typeof(DPMS.Business.Financial.TARHistoryInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTARHistoryID,
            this.colHAction,
            this.colHUser,
            this.colHDateTime,
            this.colARTransNumber,
            this.colARPatsNumber,
            this.colARSystemDate,
            this.colARRecordDate,
            this.colARUserID,
            this.colARCode,
            this.colARType,
            this.colARAmount,
            this.colDtmodfd,
            this.colARAuxRef1,
            this.colNote,
            this.colColor,
            this.colARReference,
            this.colNonFinAmt,
            this.colInsPolID,
            this.colAdjLine,
            this.colEODHeader,
            this.colOfficeID});
            this.gridView1.GridControl = this.tARHistoryInfoGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colHDateTime, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colTARHistoryID
            // 
            this.colTARHistoryID.FieldName = "TARHistoryID";
            this.colTARHistoryID.Name = "colTARHistoryID";
            this.colTARHistoryID.OptionsColumn.ReadOnly = true;
            this.colTARHistoryID.Visible = true;
            this.colTARHistoryID.VisibleIndex = 0;
            this.colTARHistoryID.Width = 65;
            // 
            // colHAction
            // 
            this.colHAction.FieldName = "HAction";
            this.colHAction.Name = "colHAction";
            this.colHAction.OptionsColumn.ReadOnly = true;
            this.colHAction.Visible = true;
            this.colHAction.VisibleIndex = 1;
            this.colHAction.Width = 61;
            // 
            // colHUser
            // 
            this.colHUser.FieldName = "HUser";
            this.colHUser.Name = "colHUser";
            this.colHUser.OptionsColumn.ReadOnly = true;
            // 
            // colHDateTime
            // 
            this.colHDateTime.FieldName = "HDateTime";
            this.colHDateTime.Name = "colHDateTime";
            this.colHDateTime.OptionsColumn.ReadOnly = true;
            this.colHDateTime.Visible = true;
            this.colHDateTime.VisibleIndex = 18;
            this.colHDateTime.Width = 151;
            // 
            // colARTransNumber
            // 
            this.colARTransNumber.FieldName = "ARTransNumber";
            this.colARTransNumber.Name = "colARTransNumber";
            this.colARTransNumber.OptionsColumn.ReadOnly = true;
            this.colARTransNumber.Visible = true;
            this.colARTransNumber.VisibleIndex = 2;
            this.colARTransNumber.Width = 90;
            // 
            // colARPatsNumber
            // 
            this.colARPatsNumber.FieldName = "ARPatsNumber";
            this.colARPatsNumber.Name = "colARPatsNumber";
            this.colARPatsNumber.OptionsColumn.ReadOnly = true;
            this.colARPatsNumber.Visible = true;
            this.colARPatsNumber.VisibleIndex = 3;
            this.colARPatsNumber.Width = 90;
            // 
            // colARSystemDate
            // 
            this.colARSystemDate.FieldName = "ARSystemDate";
            this.colARSystemDate.Name = "colARSystemDate";
            this.colARSystemDate.OptionsColumn.ReadOnly = true;
            // 
            // colARRecordDate
            // 
            this.colARRecordDate.FieldName = "ARRecordDate";
            this.colARRecordDate.Name = "colARRecordDate";
            this.colARRecordDate.OptionsColumn.ReadOnly = true;
            this.colARRecordDate.Visible = true;
            this.colARRecordDate.VisibleIndex = 4;
            this.colARRecordDate.Width = 90;
            // 
            // colARUserID
            // 
            this.colARUserID.FieldName = "ARUserID";
            this.colARUserID.Name = "colARUserID";
            this.colARUserID.OptionsColumn.ReadOnly = true;
            this.colARUserID.Visible = true;
            this.colARUserID.VisibleIndex = 5;
            this.colARUserID.Width = 90;
            // 
            // colARCode
            // 
            this.colARCode.FieldName = "ARCode";
            this.colARCode.Name = "colARCode";
            this.colARCode.OptionsColumn.ReadOnly = true;
            this.colARCode.Visible = true;
            this.colARCode.VisibleIndex = 6;
            this.colARCode.Width = 53;
            // 
            // colARType
            // 
            this.colARType.FieldName = "ARType";
            this.colARType.Name = "colARType";
            this.colARType.OptionsColumn.ReadOnly = true;
            this.colARType.Visible = true;
            this.colARType.VisibleIndex = 7;
            this.colARType.Width = 53;
            // 
            // colARAmount
            // 
            this.colARAmount.FieldName = "ARAmount";
            this.colARAmount.Name = "colARAmount";
            this.colARAmount.OptionsColumn.ReadOnly = true;
            this.colARAmount.Visible = true;
            this.colARAmount.VisibleIndex = 8;
            // 
            // colDtmodfd
            // 
            this.colDtmodfd.FieldName = "Dtmodfd";
            this.colDtmodfd.Name = "colDtmodfd";
            this.colDtmodfd.OptionsColumn.ReadOnly = true;
            this.colDtmodfd.Visible = true;
            this.colDtmodfd.VisibleIndex = 9;
            this.colDtmodfd.Width = 96;
            // 
            // colARAuxRef1
            // 
            this.colARAuxRef1.FieldName = "ARAuxRef1";
            this.colARAuxRef1.Name = "colARAuxRef1";
            this.colARAuxRef1.OptionsColumn.ReadOnly = true;
            this.colARAuxRef1.Visible = true;
            this.colARAuxRef1.VisibleIndex = 10;
            this.colARAuxRef1.Width = 74;
            // 
            // colNote
            // 
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.ReadOnly = true;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 11;
            this.colNote.Width = 98;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 17;
            this.colColor.Width = 54;
            // 
            // colARReference
            // 
            this.colARReference.FieldName = "ARReference";
            this.colARReference.Name = "colARReference";
            this.colARReference.OptionsColumn.ReadOnly = true;
            this.colARReference.Visible = true;
            this.colARReference.VisibleIndex = 12;
            this.colARReference.Width = 267;
            // 
            // colNonFinAmt
            // 
            this.colNonFinAmt.FieldName = "NonFinAmt";
            this.colNonFinAmt.Name = "colNonFinAmt";
            this.colNonFinAmt.OptionsColumn.ReadOnly = true;
            this.colNonFinAmt.Visible = true;
            this.colNonFinAmt.VisibleIndex = 13;
            this.colNonFinAmt.Width = 80;
            // 
            // colInsPolID
            // 
            this.colInsPolID.FieldName = "InsPolID";
            this.colInsPolID.Name = "colInsPolID";
            this.colInsPolID.OptionsColumn.ReadOnly = true;
            this.colInsPolID.Visible = true;
            this.colInsPolID.VisibleIndex = 14;
            this.colInsPolID.Width = 64;
            // 
            // colAdjLine
            // 
            this.colAdjLine.FieldName = "AdjLine";
            this.colAdjLine.Name = "colAdjLine";
            this.colAdjLine.OptionsColumn.ReadOnly = true;
            this.colAdjLine.Visible = true;
            this.colAdjLine.VisibleIndex = 15;
            this.colAdjLine.Width = 43;
            // 
            // colEODHeader
            // 
            this.colEODHeader.FieldName = "EODHeader";
            this.colEODHeader.Name = "colEODHeader";
            this.colEODHeader.OptionsColumn.ReadOnly = true;
            this.colEODHeader.Visible = true;
            this.colEODHeader.VisibleIndex = 16;
            this.colEODHeader.Width = 78;
            // 
            // colOfficeID
            // 
            this.colOfficeID.FieldName = "OfficeID";
            this.colOfficeID.Name = "colOfficeID";
            this.colOfficeID.OptionsColumn.ReadOnly = true;
            // 
            // xtabTx
            // 
            this.xtabTx.Controls.Add(this.grdTx);
            this.xtabTx.Name = "xtabTx";
            this.xtabTx.Size = new System.Drawing.Size(993, 449);
            this.xtabTx.Text = "Treatment";
            // 
            // grdTx
            // 
            this.grdTx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTx.DataSource = this.txChgLineBindingSource;
            this.grdTx.Location = new System.Drawing.Point(13, 13);
            this.grdTx.MainView = this.gvTx;
            this.grdTx.Name = "grdTx";
            this.grdTx.Size = new System.Drawing.Size(977, 433);
            this.grdTx.TabIndex = 0;
            this.grdTx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTx});
            // 
            // txChgLineBindingSource
            // 
            this.txChgLineBindingSource.DataSource = typeof(DPMS.Business.Financial.TxChgLine);
            // 
            // gvTx
            // 
            this.gvTx.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colChgNum1,
            this.colTxNum2,
            this.colTxCompletionDate,
            this.colTxTooth,
            this.colTxSurface,
            this.colProviderID,
            this.colTxAmt,
            this.colTxFamBalance,
            this.colTxInsBalance,
            this.colTxBalance,
            this.colProcNumber,
            this.colTxStatus,
            this.colProviderInitials,
            this.colProcedureDescription,
            this.colProcedureCode,
            this.colProcedureCodeAndADADesc,
            this.colProcedureCodeAndGeneralDesc,
            this.colGeneralDescription,
            this.colFamilyPortion,
            this.colICFiled,
            this.colPatsNumber,
            this.colPatientName,
            this.colPatientID});
            this.gvTx.GridControl = this.grdTx;
            this.gvTx.Name = "gvTx";
            this.gvTx.OptionsBehavior.Editable = false;
            this.gvTx.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colICFiled, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colChgNum1
            // 
            this.colChgNum1.FieldName = "ChgNum";
            this.colChgNum1.Name = "colChgNum1";
            this.colChgNum1.OptionsColumn.ReadOnly = true;
            this.colChgNum1.Width = 76;
            // 
            // colTxNum2
            // 
            this.colTxNum2.FieldName = "TxNum";
            this.colTxNum2.Name = "colTxNum2";
            this.colTxNum2.OptionsColumn.ReadOnly = true;
            this.colTxNum2.Visible = true;
            this.colTxNum2.VisibleIndex = 0;
            this.colTxNum2.Width = 62;
            // 
            // colTxCompletionDate
            // 
            this.colTxCompletionDate.FieldName = "TxCompletionDate";
            this.colTxCompletionDate.Name = "colTxCompletionDate";
            this.colTxCompletionDate.OptionsColumn.ReadOnly = true;
            this.colTxCompletionDate.Visible = true;
            this.colTxCompletionDate.VisibleIndex = 1;
            this.colTxCompletionDate.Width = 127;
            // 
            // colTxTooth
            // 
            this.colTxTooth.FieldName = "TxTooth";
            this.colTxTooth.Name = "colTxTooth";
            this.colTxTooth.OptionsColumn.ReadOnly = true;
            this.colTxTooth.Visible = true;
            this.colTxTooth.VisibleIndex = 5;
            this.colTxTooth.Width = 73;
            // 
            // colTxSurface
            // 
            this.colTxSurface.FieldName = "TxSurface";
            this.colTxSurface.Name = "colTxSurface";
            this.colTxSurface.OptionsColumn.ReadOnly = true;
            this.colTxSurface.Visible = true;
            this.colTxSurface.VisibleIndex = 6;
            this.colTxSurface.Width = 82;
            // 
            // colProviderID
            // 
            this.colProviderID.FieldName = "ProviderID";
            this.colProviderID.Name = "colProviderID";
            this.colProviderID.OptionsColumn.ReadOnly = true;
            this.colProviderID.Width = 103;
            // 
            // colTxAmt
            // 
            this.colTxAmt.DisplayFormat.FormatString = "0.00;-0.00;-";
            this.colTxAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTxAmt.FieldName = "TxAmt";
            this.colTxAmt.Name = "colTxAmt";
            this.colTxAmt.OptionsColumn.ReadOnly = true;
            this.colTxAmt.Visible = true;
            this.colTxAmt.VisibleIndex = 7;
            this.colTxAmt.Width = 70;
            // 
            // colTxFamBalance
            // 
            this.colTxFamBalance.DisplayFormat.FormatString = "0.00;-0.00;-";
            this.colTxFamBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTxFamBalance.FieldName = "TxFamBalance";
            this.colTxFamBalance.Name = "colTxFamBalance";
            this.colTxFamBalance.OptionsColumn.ReadOnly = true;
            this.colTxFamBalance.Visible = true;
            this.colTxFamBalance.VisibleIndex = 8;
            this.colTxFamBalance.Width = 122;
            // 
            // colTxInsBalance
            // 
            this.colTxInsBalance.DisplayFormat.FormatString = "0.00;-0.00;-";
            this.colTxInsBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTxInsBalance.FieldName = "TxInsBalance";
            this.colTxInsBalance.Name = "colTxInsBalance";
            this.colTxInsBalance.OptionsColumn.ReadOnly = true;
            this.colTxInsBalance.Visible = true;
            this.colTxInsBalance.VisibleIndex = 9;
            this.colTxInsBalance.Width = 122;
            // 
            // colTxBalance
            // 
            this.colTxBalance.DisplayFormat.FormatString = "0.00;-0.00;-";
            this.colTxBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTxBalance.FieldName = "TxBalance";
            this.colTxBalance.Name = "colTxBalance";
            this.colTxBalance.OptionsColumn.ReadOnly = true;
            this.colTxBalance.Visible = true;
            this.colTxBalance.VisibleIndex = 10;
            this.colTxBalance.Width = 122;
            // 
            // colProcNumber
            // 
            this.colProcNumber.FieldName = "ProcNumber";
            this.colProcNumber.Name = "colProcNumber";
            this.colProcNumber.OptionsColumn.ReadOnly = true;
            this.colProcNumber.Width = 80;
            // 
            // colTxStatus
            // 
            this.colTxStatus.FieldName = "TxStatus";
            this.colTxStatus.Name = "colTxStatus";
            this.colTxStatus.OptionsColumn.ReadOnly = true;
            this.colTxStatus.Width = 122;
            // 
            // colProviderInitials
            // 
            this.colProviderInitials.FieldName = "ProviderInitials";
            this.colProviderInitials.Name = "colProviderInitials";
            this.colProviderInitials.OptionsColumn.ReadOnly = true;
            this.colProviderInitials.Visible = true;
            this.colProviderInitials.VisibleIndex = 2;
            this.colProviderInitials.Width = 93;
            // 
            // colProcedureDescription
            // 
            this.colProcedureDescription.FieldName = "ProcedureDescription";
            this.colProcedureDescription.Name = "colProcedureDescription";
            this.colProcedureDescription.OptionsColumn.ReadOnly = true;
            this.colProcedureDescription.Width = 149;
            // 
            // colProcedureCode
            // 
            this.colProcedureCode.FieldName = "ProcedureCode";
            this.colProcedureCode.Name = "colProcedureCode";
            this.colProcedureCode.OptionsColumn.ReadOnly = true;
            this.colProcedureCode.Visible = true;
            this.colProcedureCode.VisibleIndex = 3;
            this.colProcedureCode.Width = 97;
            // 
            // colProcedureCodeAndADADesc
            // 
            this.colProcedureCodeAndADADesc.FieldName = "ProcedureCodeAndADADesc";
            this.colProcedureCodeAndADADesc.Name = "colProcedureCodeAndADADesc";
            this.colProcedureCodeAndADADesc.OptionsColumn.ReadOnly = true;
            this.colProcedureCodeAndADADesc.Width = 80;
            // 
            // colProcedureCodeAndGeneralDesc
            // 
            this.colProcedureCodeAndGeneralDesc.FieldName = "ProcedureCodeAndGeneralDesc";
            this.colProcedureCodeAndGeneralDesc.Name = "colProcedureCodeAndGeneralDesc";
            this.colProcedureCodeAndGeneralDesc.OptionsColumn.ReadOnly = true;
            this.colProcedureCodeAndGeneralDesc.Width = 80;
            // 
            // colGeneralDescription
            // 
            this.colGeneralDescription.FieldName = "GeneralDescription";
            this.colGeneralDescription.Name = "colGeneralDescription";
            this.colGeneralDescription.OptionsColumn.ReadOnly = true;
            this.colGeneralDescription.Visible = true;
            this.colGeneralDescription.VisibleIndex = 4;
            this.colGeneralDescription.Width = 140;
            // 
            // colFamilyPortion
            // 
            this.colFamilyPortion.DisplayFormat.FormatString = "0.00;-0.00;-";
            this.colFamilyPortion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFamilyPortion.FieldName = "FamilyPortion";
            this.colFamilyPortion.Name = "colFamilyPortion";
            this.colFamilyPortion.OptionsColumn.ReadOnly = true;
            this.colFamilyPortion.Width = 97;
            // 
            // colICFiled
            // 
            this.colICFiled.FieldName = "ICFiled";
            this.colICFiled.Name = "colICFiled";
            this.colICFiled.OptionsColumn.ReadOnly = true;
            this.colICFiled.Width = 267;
            // 
            // colPatsNumber
            // 
            this.colPatsNumber.FieldName = "PatsNumber";
            this.colPatsNumber.Name = "colPatsNumber";
            this.colPatsNumber.OptionsColumn.ReadOnly = true;
            // 
            // colPatientName
            // 
            this.colPatientName.FieldName = "PatientName";
            this.colPatientName.Name = "colPatientName";
            this.colPatientName.OptionsColumn.ReadOnly = true;
            // 
            // colPatientID
            // 
            this.colPatientID.FieldName = "PatientID";
            this.colPatientID.Name = "colPatientID";
            this.colPatientID.OptionsColumn.ReadOnly = true;
            // 
            // xtabAuditor
            // 
            this.xtabAuditor.Controls.Add(this.txtReference);
            this.xtabAuditor.Controls.Add(this.label4);
            this.xtabAuditor.Controls.Add(this.cboPolCarrier);
            this.xtabAuditor.Controls.Add(this.lblPolicyId);
            this.xtabAuditor.Controls.Add(this.label7);
            this.xtabAuditor.Controls.Add(this.lblCheckNumber);
            this.xtabAuditor.Controls.Add(this.label5);
            this.xtabAuditor.Controls.Add(this.lblCarrier);
            this.xtabAuditor.Controls.Add(this.label3);
            this.xtabAuditor.Controls.Add(this.lblWarning);
            this.xtabAuditor.Controls.Add(this.btnCancel);
            this.xtabAuditor.Controls.Add(this.btnSave);
            this.xtabAuditor.Name = "xtabAuditor";
            this.xtabAuditor.Size = new System.Drawing.Size(993, 449);
            this.xtabAuditor.Text = "Auditor";
            // 
            // txtReference
            // 
            this.txtReference.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "ARReference", true));
            this.txtReference.Location = new System.Drawing.Point(27, 185);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(262, 20);
            this.txtReference.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Change to:";
            // 
            // cboPolCarrier
            // 
            this.cboPolCarrier.Location = new System.Drawing.Point(27, 144);
            this.cboPolCarrier.Name = "cboPolCarrier";
            this.cboPolCarrier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPolCarrier.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolicyID", 15, "PolicyId"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", 60, "Description"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierName", "CarrierName", 5, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.cboPolCarrier.Properties.NullText = "";
            this.cboPolCarrier.Properties.ShowFooter = false;
            this.cboPolCarrier.Properties.ShowHeader = false;
            this.cboPolCarrier.Size = new System.Drawing.Size(262, 20);
            this.cboPolCarrier.TabIndex = 9;
            this.cboPolCarrier.EditValueChanged += new System.EventHandler(this.cboPolCarrier_EditValueChanged);
            // 
            // lblPolicyId
            // 
            this.lblPolicyId.AutoSize = true;
            this.lblPolicyId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "InsPolID", true));
            this.lblPolicyId.Location = new System.Drawing.Point(125, 77);
            this.lblPolicyId.Name = "lblPolicyId";
            this.lblPolicyId.Size = new System.Drawing.Size(47, 13);
            this.lblPolicyId.TabIndex = 8;
            this.lblPolicyId.Text = "Policy Id";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Current PolicyID:";
            // 
            // lblCheckNumber
            // 
            this.lblCheckNumber.AutoSize = true;
            this.lblCheckNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "ARReference", true));
            this.lblCheckNumber.Location = new System.Drawing.Point(125, 52);
            this.lblCheckNumber.Name = "lblCheckNumber";
            this.lblCheckNumber.Size = new System.Drawing.Size(76, 13);
            this.lblCheckNumber.TabIndex = 6;
            this.lblCheckNumber.Text = "Check Number";
            this.lblCheckNumber.BindingContextChanged += new System.EventHandler(this.lblCheckNumber_BindingContextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(47, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Check #:";
            // 
            // lblCarrier
            // 
            this.lblCarrier.AutoSize = true;
            this.lblCarrier.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "ARReference", true));
            this.lblCarrier.Location = new System.Drawing.Point(125, 27);
            this.lblCarrier.Name = "lblCarrier";
            this.lblCarrier.Size = new System.Drawing.Size(70, 13);
            this.lblCarrier.TabIndex = 4;
            this.lblCarrier.Text = "Carrier Name";
            this.lblCarrier.BindingContextChanged += new System.EventHandler(this.lblCarrier_BindingContextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Carrier Name:";
            // 
            // lblWarning
            // 
            this.lblWarning.Location = new System.Drawing.Point(27, 231);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(262, 13);
            this.lblWarning.TabIndex = 2;
            this.lblWarning.Text = "Pymt/discount will be unapplied when policy is changed";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(142, 266);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(61, 266);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(941, 692);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 52;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gBasic
            // 
            this.gBasic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBasic.Controls.Add(this.lblCodeTypeDesc);
            this.gBasic.Controls.Add(this.btnReprintReceipt);
            this.gBasic.Controls.Add(this.label2);
            this.gBasic.Controls.Add(label1);
            this.gBasic.Controls.Add(this.lblTransCode);
            this.gBasic.Controls.Add(this.moneyLabel1);
            this.gBasic.Controls.Add(this.aRTransNumberLabel2);
            this.gBasic.Controls.Add(aRTransNumberLabel1);
            this.gBasic.Controls.Add(this.aRRecordDateLabel1);
            this.gBasic.Controls.Add(aRRecordDateLabel);
            this.gBasic.Controls.Add(this.aRUserIDLabel1);
            this.gBasic.Controls.Add(aRUserIDLabel);
            this.gBasic.Controls.Add(this.noteLabel1);
            this.gBasic.Controls.Add(noteLabel);
            this.gBasic.Controls.Add(this.aRReferenceLabel1);
            this.gBasic.Controls.Add(aRAmountLabel);
            this.gBasic.Controls.Add(aRReferenceLabel);
            this.gBasic.Location = new System.Drawing.Point(22, 18);
            this.gBasic.Name = "gBasic";
            this.gBasic.Size = new System.Drawing.Size(733, 181);
            this.gBasic.TabIndex = 53;
            this.gBasic.Text = "General Info";
            // 
            // lblCodeTypeDesc
            // 
            this.lblCodeTypeDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCodeTypeDesc.Location = new System.Drawing.Point(554, 87);
            this.lblCodeTypeDesc.Name = "lblCodeTypeDesc";
            this.lblCodeTypeDesc.Size = new System.Drawing.Size(61, 13);
            this.lblCodeTypeDesc.TabIndex = 56;
            this.lblCodeTypeDesc.Text = "(Payment)";
            // 
            // btnReprintReceipt
            // 
            this.btnReprintReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReprintReceipt.Image = ((System.Drawing.Image)(resources.GetObject("btnReprintReceipt.Image")));
            this.btnReprintReceipt.Location = new System.Drawing.Point(452, 110);
            this.btnReprintReceipt.Name = "btnReprintReceipt";
            this.btnReprintReceipt.Size = new System.Drawing.Size(120, 23);
            this.btnReprintReceipt.TabIndex = 55;
            this.btnReprintReceipt.Text = "Reprint Receipt";
            this.btnReprintReceipt.Click += new System.EventHandler(this.btnReprintReceipt_Click);
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "ARCode", true));
            this.label2.Location = new System.Drawing.Point(455, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 54;
            this.label2.Text = "code";
            // 
            // lblTransCode
            // 
            this.lblTransCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTransCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "ARType", true));
            this.lblTransCode.Location = new System.Drawing.Point(505, 87);
            this.lblTransCode.Name = "lblTransCode";
            this.lblTransCode.Size = new System.Drawing.Size(26, 13);
            this.lblTransCode.TabIndex = 52;
            this.lblTransCode.Text = "type";
            // 
            // moneyLabel1
            // 
            this.moneyLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.moneyLabel1.DataBindings.Add(new System.Windows.Forms.Binding("MoneyValue", this.tARBindingSource, "ARAmount", true));
            this.moneyLabel1.Location = new System.Drawing.Point(85, 61);
            this.moneyLabel1.MoneyValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.moneyLabel1.Name = "moneyLabel1";
            this.moneyLabel1.Size = new System.Drawing.Size(76, 13);
            this.moneyLabel1.TabIndex = 48;
            this.moneyLabel1.Text = "moneyLabel1";
            // 
            // grpTechnical
            // 
            this.grpTechnical.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTechnical.Controls.Add(aRAuxRef1Label);
            this.grpTechnical.Controls.Add(this.aRAuxRef1Label1);
            this.grpTechnical.Controls.Add(this.lblModified);
            this.grpTechnical.Controls.Add(adjLineLabel);
            this.grpTechnical.Controls.Add(this.adjLineLabel1);
            this.grpTechnical.Controls.Add(this.eODHeaderLabel1);
            this.grpTechnical.Controls.Add(eODHeaderLabel);
            this.grpTechnical.Controls.Add(dtmodfdLabel);
            this.grpTechnical.Controls.Add(this.insPolIDLabel1);
            this.grpTechnical.Controls.Add(insPolIDLabel);
            this.grpTechnical.Location = new System.Drawing.Point(775, 18);
            this.grpTechnical.Name = "grpTechnical";
            this.grpTechnical.Size = new System.Drawing.Size(241, 181);
            this.grpTechnical.TabIndex = 54;
            this.grpTechnical.Text = "Technical Info";
            // 
            // aRAuxRef1Label1
            // 
            this.aRAuxRef1Label1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.aRAuxRef1Label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "ARAuxRef1", true));
            this.aRAuxRef1Label1.Location = new System.Drawing.Point(85, 132);
            this.aRAuxRef1Label1.Name = "aRAuxRef1Label1";
            this.aRAuxRef1Label1.Size = new System.Drawing.Size(34, 13);
            this.aRAuxRef1Label1.TabIndex = 51;
            this.aRAuxRef1Label1.Text = "label1";
            // 
            // lblModified
            // 
            this.lblModified.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblModified.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tARBindingSource, "Dtmodfd", true));
            this.lblModified.Location = new System.Drawing.Point(85, 109);
            this.lblModified.Name = "lblModified";
            this.lblModified.Size = new System.Drawing.Size(34, 13);
            this.lblModified.TabIndex = 50;
            this.lblModified.Text = "label1";
            // 
            // frmTarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 727);
            this.Controls.Add(this.grpTechnical);
            this.Controls.Add(this.gBasic);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.xtabDetails);
            this.Name = "frmTarView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmTarView";
            ((System.ComponentModel.ISupportInitialize)(this.tARBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtabDetails)).EndInit();
            this.xtabDetails.ResumeLayout(false);
            this.xtabCharge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdChg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChg)).EndInit();
            this.xtabPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailLineGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaymentDetails)).EndInit();
            this.xtraHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tARHistoryInfoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tARHistoryInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtabTx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txChgLineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTx)).EndInit();
            this.xtabAuditor.ResumeLayout(false);
            this.xtabAuditor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPolCarrier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBasic)).EndInit();
            this.gBasic.ResumeLayout(false);
            this.gBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTechnical)).EndInit();
            this.grpTechnical.ResumeLayout(false);
            this.grpTechnical.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource tARBindingSource;
        private DevExpress.XtraEditors.LabelControl aRTransNumberLabel2;
        private DevExpress.XtraEditors.LabelControl aRRecordDateLabel1;
        private DevExpress.XtraEditors.LabelControl aRUserIDLabel1;
        private DevExpress.XtraEditors.LabelControl noteLabel1;
        private DevExpress.XtraEditors.LabelControl aRReferenceLabel1;
        private DevExpress.XtraEditors.LabelControl adjLineLabel1;
        private DevExpress.XtraEditors.LabelControl eODHeaderLabel1;
        private DevExpress.XtraEditors.LabelControl insPolIDLabel1;
        private DevExpress.XtraTab.XtraTabControl xtabDetails;
        private DevExpress.XtraTab.XtraTabPage xtabCharge;
        private DevExpress.XtraTab.XtraTabPage xtabPayment;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl grdChg;
        private DevExpress.XtraGrid.Views.Grid.GridView gvChg;
        private DevExpress.XtraEditors.GroupControl gBasic;
        private DPMS.Controls.LabelControl.MoneyLabel moneyLabel1;
        private DevExpress.XtraEditors.GroupControl grpTechnical;
        private DevExpress.XtraEditors.LabelControl lblModified;
        private DevExpress.XtraEditors.LabelControl aRAuxRef1Label1;
        private DevExpress.XtraGrid.GridControl detailLineGridControl;
        private System.Windows.Forms.BindingSource detailLineBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPaymentDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colChgNum;
        private DevExpress.XtraGrid.Columns.GridColumn colTranNum;
        private DevExpress.XtraGrid.Columns.GridColumn colTxNum;
        private DevExpress.XtraGrid.Columns.GridColumn colPolID;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colAppliedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTxNum1;
        private DevExpress.XtraGrid.Columns.GridColumn colPayCodeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colPayTypeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colPayRecordDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPayReferenece;
        private DevExpress.XtraGrid.Columns.GridColumn colChgAppliedAmount;
        private DevExpress.XtraTab.XtraTabPage xtraHistory;
        private DevExpress.XtraGrid.GridControl tARHistoryInfoGridControl;
        private System.Windows.Forms.BindingSource tARHistoryInfoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTARHistoryID;
        private DevExpress.XtraGrid.Columns.GridColumn colHAction;
        private DevExpress.XtraGrid.Columns.GridColumn colHUser;
        private DevExpress.XtraGrid.Columns.GridColumn colHDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colARTransNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colARPatsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colARSystemDate;
        private DevExpress.XtraGrid.Columns.GridColumn colARRecordDate;
        private DevExpress.XtraGrid.Columns.GridColumn colARUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colARCode;
        private DevExpress.XtraGrid.Columns.GridColumn colARType;
        private DevExpress.XtraGrid.Columns.GridColumn colARAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDtmodfd;
        private DevExpress.XtraGrid.Columns.GridColumn colARAuxRef1;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colARReference;
        private DevExpress.XtraGrid.Columns.GridColumn colNonFinAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colInsPolID;
        private DevExpress.XtraGrid.Columns.GridColumn colAdjLine;
        private DevExpress.XtraGrid.Columns.GridColumn colEODHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colOfficeID;
        private DevExpress.XtraEditors.LabelControl lblTransCode;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraTab.XtraTabPage xtabTx;
        private DevExpress.XtraGrid.GridControl grdTx;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTx;
        private System.Windows.Forms.BindingSource txChgLineBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colChgNum1;
        private DevExpress.XtraGrid.Columns.GridColumn colTxNum2;
        private DevExpress.XtraGrid.Columns.GridColumn colTxCompletionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTxTooth;
        private DevExpress.XtraGrid.Columns.GridColumn colTxSurface;
        private DevExpress.XtraGrid.Columns.GridColumn colProviderID;
        private DevExpress.XtraGrid.Columns.GridColumn colTxAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colTxFamBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colTxInsBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colTxBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colProcNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTxStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colProviderInitials;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureCodeAndADADesc;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureCodeAndGeneralDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colGeneralDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colFamilyPortion;
        private DevExpress.XtraGrid.Columns.GridColumn colICFiled;
        private DevExpress.XtraGrid.Columns.GridColumn colPatsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPatientName;
        private DevExpress.XtraGrid.Columns.GridColumn colPatientID;
        private DevExpress.XtraGrid.Columns.GridColumn colChgTotAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayNum;
        private DevExpress.XtraEditors.SimpleButton btnReprintReceipt;
        private DevExpress.XtraTab.XtraTabPage xtabAuditor;
        private System.Windows.Forms.Label lblPolicyId;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblCheckNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblCarrier;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.LabelControl lblWarning;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LookUpEdit cboPolCarrier;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtReference;
        private DevExpress.XtraEditors.LabelControl lblCodeTypeDesc;
    }
}
