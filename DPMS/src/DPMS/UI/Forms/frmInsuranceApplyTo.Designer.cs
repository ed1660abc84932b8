namespace DPMS.UI.Forms
{
    partial class frmInsuranceApplyTo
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.LabelControl availableBalanceLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInsuranceApplyTo));
            this.grdApplyTo = new DevExpress.XtraGrid.GridControl();
            this.bsDetailLine = new System.Windows.Forms.BindingSource(this.components);
            this.bsInsuranceCheckReapplier = new System.Windows.Forms.BindingSource(this.components);
            this.gvApplyTo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChgRecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPatsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rileProcCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTxNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rileProcDesc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rileTooth = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rileMaxAmount2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAmountToApply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.meAmountToApply = new DPMS.Controls.TextEdits.RepositoryItemMoneyEdit();
            this.loginUserControl1 = new DPMS.Security.LoginUserControl();
            this.cmdReapply = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundColorErrorProvider1 = new DPMS.UI.UserControls.BackgroundColorErrorProvider(this.components);
            this.moneyLabel1 = new DPMS.Controls.LabelControl.MoneyLabel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rileMaxAmount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            availableBalanceLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdApplyTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetailLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInsuranceCheckReapplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApplyTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rileProcCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rileProcDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rileTooth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rileMaxAmount2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meAmountToApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rileMaxAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // availableBalanceLabel
            // 
            this.backgroundColorErrorProvider1.SetErrorBackColor(availableBalanceLabel, System.Drawing.Color.FromArgb(255, 51, 51));
            availableBalanceLabel.Location = new System.Drawing.Point(12, 669);
            availableBalanceLabel.Name = "availableBalanceLabel";
            availableBalanceLabel.Size = new System.Drawing.Size(87, 13);
            availableBalanceLabel.TabIndex = 4;
            availableBalanceLabel.Text = "Available Balance:";
            // 
            // grdApplyTo
            // 
            this.grdApplyTo.DataSource = this.bsDetailLine;
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.grdApplyTo, System.Drawing.Color.FromArgb(255, 51, 51));
            this.grdApplyTo.Location = new System.Drawing.Point(12, 12);
            this.grdApplyTo.MainView = this.gvApplyTo;
            this.grdApplyTo.Name = "grdApplyTo";
            this.grdApplyTo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rileProcDesc,
            this.rileProcCode,
            this.rileTooth,
            this.meAmountToApply,
            this.rileMaxAmount2});
            this.grdApplyTo.Size = new System.Drawing.Size(914, 629);
            this.grdApplyTo.TabIndex = 0;
            this.grdApplyTo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvApplyTo});
            // 
            // bsDetailLine
            // 
            this.bsDetailLine.DataMember = "DetailLines";
            this.bsDetailLine.DataSource = this.bsInsuranceCheckReapplier;
            // 
            // bsInsuranceCheckReapplier
            // 
            this.bsInsuranceCheckReapplier.DataSource = typeof(DPMS.Business.Insurance.InsuranceCheckReapplier);
            // 
            // gvApplyTo
            // 
            this.gvApplyTo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colChgRecordDate,
            this.colPatsName,
            this.colCode,
            this.colTxNum,
            this.colTooth,
            this.colAmount,
            this.colMaxAmount,
            this.colAmountToApply});
            this.gvApplyTo.GridControl = this.grdApplyTo;
            this.gvApplyTo.Name = "gvApplyTo";
            this.gvApplyTo.OptionsView.ShowGroupPanel = false;
            this.gvApplyTo.OptionsView.ShowIndicator = false;
            this.gvApplyTo.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colChgRecordDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvApplyTo.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvApplyTo_CustomUnboundColumnData);
            // 
            // colChgRecordDate
            // 
            this.colChgRecordDate.FieldName = "ChgRecordDate";
            this.colChgRecordDate.Name = "colChgRecordDate";
            this.colChgRecordDate.OptionsColumn.AllowEdit = false;
            this.colChgRecordDate.OptionsColumn.ReadOnly = true;
            this.colChgRecordDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colChgRecordDate.Visible = true;
            this.colChgRecordDate.VisibleIndex = 0;
            this.colChgRecordDate.Width = 137;
            // 
            // colPatsName
            // 
            this.colPatsName.Caption = "Patient Name";
            this.colPatsName.FieldName = "colPatsName";
            this.colPatsName.Name = "colPatsName";
            this.colPatsName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colPatsName.Visible = true;
            this.colPatsName.VisibleIndex = 1;
            this.colPatsName.Width = 178;
            // 
            // colCode
            // 
            this.colCode.Caption = "Code";
            this.colCode.ColumnEdit = this.rileProcCode;
            this.colCode.FieldName = "TxNum";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 2;
            // 
            // rileProcCode
            // 
            this.rileProcCode.AutoHeight = false;
            this.rileProcCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rileProcCode.Name = "rileProcCode";
            // 
            // colTxNum
            // 
            this.colTxNum.Caption = "Description";
            this.colTxNum.ColumnEdit = this.rileProcDesc;
            this.colTxNum.FieldName = "TxNum";
            this.colTxNum.Name = "colTxNum";
            this.colTxNum.OptionsColumn.AllowEdit = false;
            this.colTxNum.OptionsColumn.ReadOnly = true;
            this.colTxNum.Visible = true;
            this.colTxNum.VisibleIndex = 3;
            this.colTxNum.Width = 355;
            // 
            // rileProcDesc
            // 
            this.rileProcDesc.AutoHeight = false;
            this.rileProcDesc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rileProcDesc.Name = "rileProcDesc";
            // 
            // colTooth
            // 
            this.colTooth.Caption = "Tooth";
            this.colTooth.ColumnEdit = this.rileTooth;
            this.colTooth.FieldName = "TxNum";
            this.colTooth.Name = "colTooth";
            this.colTooth.OptionsColumn.AllowEdit = false;
            this.colTooth.Visible = true;
            this.colTooth.VisibleIndex = 4;
            // 
            // rileTooth
            // 
            this.rileTooth.AutoHeight = false;
            this.rileTooth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rileTooth.Name = "rileTooth";
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Balance";
            this.colAmount.DisplayFormat.FormatString = "c2";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Balance";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            // 
            // colMaxAmount
            // 
            this.colMaxAmount.Caption = "Max Amount";
            this.colMaxAmount.ColumnEdit = this.rileMaxAmount2;
            this.colMaxAmount.DisplayFormat.FormatString = "c2";
            this.colMaxAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaxAmount.FieldName = "TxNum";
            this.colMaxAmount.Name = "colMaxAmount";
            this.colMaxAmount.OptionsColumn.AllowEdit = false;
            this.colMaxAmount.Visible = true;
            this.colMaxAmount.VisibleIndex = 5;
            this.colMaxAmount.Width = 119;
            // 
            // rileMaxAmount2
            // 
            this.rileMaxAmount2.AutoHeight = false;
            this.rileMaxAmount2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rileMaxAmount2.DisplayFormat.FormatString = "c2";
            this.rileMaxAmount2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rileMaxAmount2.Name = "rileMaxAmount2";
            // 
            // colAmountToApply
            // 
            this.colAmountToApply.Caption = "Amount To Apply";
            this.colAmountToApply.ColumnEdit = this.meAmountToApply;
            this.colAmountToApply.FieldName = "colAmountToApply";
            this.colAmountToApply.Name = "colAmountToApply";
            this.colAmountToApply.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colAmountToApply.Visible = true;
            this.colAmountToApply.VisibleIndex = 7;
            this.colAmountToApply.Width = 166;
            // 
            // meAmountToApply
            // 
            this.meAmountToApply.AutoHeight = false;
            this.meAmountToApply.DisplayFormat.FormatString = "c2";
            this.meAmountToApply.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.meAmountToApply.Name = "meAmountToApply";
            // 
            // loginUserControl1
            // 
            this.loginUserControl1.AutoSize = true;
            this.loginUserControl1.CurrentValidatedUser = null;
            this.loginUserControl1.DataBindings.Add(new System.Windows.Forms.Binding("CurrentValidatedUser", this.bsInsuranceCheckReapplier, "EditingUser", true));
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.loginUserControl1, System.Drawing.Color.FromArgb(255, 51, 51));
            this.loginUserControl1.IsVerticalLayout = false;
            this.loginUserControl1.Location = new System.Drawing.Point(585, 647);
            this.loginUserControl1.Name = "loginUserControl1";
            this.loginUserControl1.RequireCloseOutAccess = false;
            this.loginUserControl1.ShowLabels = true;
            this.loginUserControl1.Size = new System.Drawing.Size(175, 48);
            this.loginUserControl1.TabIndex = 1;
            this.loginUserControl1.UserDeleted = null;
            this.loginUserControl1.UserID = null;
            this.loginUserControl1.UserLevel = null;
            this.loginUserControl1.ValidateMode = DPMS.Security.LoginUserControl.ValidateModeTypes.OnValidating;
            // 
            // cmdReapply
            // 
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.cmdReapply, System.Drawing.Color.FromArgb(255, 51, 51));
            this.cmdReapply.Image = ((System.Drawing.Image)(resources.GetObject("cmdReapply.Image")));
            this.cmdReapply.Location = new System.Drawing.Point(766, 669);
            this.cmdReapply.Name = "cmdReapply";
            this.cmdReapply.Size = new System.Drawing.Size(75, 23);
            this.cmdReapply.TabIndex = 2;
            this.cmdReapply.Text = "Reapply";
            this.cmdReapply.Click += new System.EventHandler(this.cmdReapply_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.cmdCancel, System.Drawing.Color.FromArgb(255, 51, 51));
            this.cmdCancel.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancel.Image")));
            this.cmdCancel.Location = new System.Drawing.Point(847, 669);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            // 
            // backgroundColorErrorProvider1
            // 
            this.backgroundColorErrorProvider1.ContainerControl = this;
            this.backgroundColorErrorProvider1.DataSource = this.bsInsuranceCheckReapplier;
            this.backgroundColorErrorProvider1.DefaultErrorColor = System.Drawing.Color.FromArgb(255, 51, 51);
            this.backgroundColorErrorProvider1.DefaultWarningColor = System.Drawing.Color.FromArgb(255, 255, 153);
            // 
            // moneyLabel1
            // 
            this.moneyLabel1.DataBindings.Add(new System.Windows.Forms.Binding("MoneyValue", this.bsInsuranceCheckReapplier, "AvailableBalance", true));
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.moneyLabel1, System.Drawing.Color.FromArgb(255, 51, 51));
            this.moneyLabel1.Location = new System.Drawing.Point(112, 669);
            this.moneyLabel1.MoneyValue = 0.00m;
            this.moneyLabel1.Name = "moneyLabel1";
            this.moneyLabel1.Size = new System.Drawing.Size(63, 13);
            this.moneyLabel1.TabIndex = 5;
            this.moneyLabel1.Text = "moneyLabel1";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.labelControl1, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl1.Location = new System.Drawing.Point(766, 650);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(131, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Whitford Access Required";
            // 
            // rileMaxAmount
            // 
            this.rileMaxAmount.AutoHeight = false;
            this.rileMaxAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rileMaxAmount.Name = "rileMaxAmount";
            // 
            // frmInsuranceApplyTo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 711);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.moneyLabel1);
            this.Controls.Add(this.grdApplyTo);
            this.Controls.Add(availableBalanceLabel);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdReapply);
            this.Controls.Add(this.loginUserControl1);
            this.backgroundColorErrorProvider1.SetErrorBackColor(this, System.Drawing.Color.FromArgb(255, 51, 51));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInsuranceApplyTo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insurance Check Edit";
            ((System.ComponentModel.ISupportInitialize)(this.grdApplyTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetailLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInsuranceCheckReapplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApplyTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rileProcCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rileProcDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rileTooth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rileMaxAmount2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meAmountToApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rileMaxAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl grdApplyTo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvApplyTo;
        private DPMS.Security.LoginUserControl loginUserControl1;
        private DevExpress.XtraEditors.SimpleButton cmdReapply;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private System.Windows.Forms.BindingSource bsDetailLine;
        private DevExpress.XtraGrid.Columns.GridColumn colTxNum;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colChgRecordDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rileProcDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rileProcCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTooth;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rileTooth;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountToApply;
        private DPMS.Controls.TextEdits.RepositoryItemMoneyEdit meAmountToApply;
        private System.Windows.Forms.BindingSource bsInsuranceCheckReapplier;
        private DPMS.UI.UserControls.BackgroundColorErrorProvider backgroundColorErrorProvider1;
        private DPMS.Controls.LabelControl.MoneyLabel moneyLabel1;
        private DevExpress.XtraGrid.Columns.GridColumn colPatsName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rileMaxAmount2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rileMaxAmount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
