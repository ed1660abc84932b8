namespace DPMS.UI.Forms.EOD
{
    partial class frmEODStatements_2019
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEODStatements_2019));
            this.colAgeingBucket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCaption = new DevExpress.XtraEditors.TextEdit();
            this.gcStatements = new DevExpress.XtraGrid.GridControl();
            this.gvStatements = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAmountDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingParty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstimatedInsurancePortion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuppress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal90 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPostAndContinue = new DevExpress.XtraEditors.SimpleButton();
            this.colAgeingType = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatements)).BeginInit();
            this.SuspendLayout();
            // 
            // colAgeingBucket
            // 
            this.colAgeingBucket.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colAgeingBucket.AppearanceCell.Options.UseBackColor = true;
            this.colAgeingBucket.Caption = "Type";
            this.colAgeingBucket.FieldName = "AgeingType";
            this.colAgeingBucket.MaxWidth = 75;
            this.colAgeingBucket.MinWidth = 75;
            this.colAgeingBucket.Name = "colAgeingBucket";
            this.colAgeingBucket.OptionsColumn.AllowEdit = false;
            this.colAgeingBucket.OptionsColumn.ReadOnly = true;
            this.colAgeingBucket.Visible = true;
            this.colAgeingBucket.VisibleIndex = 8;
            // 
            // colTotalCurrent
            // 
            this.colTotalCurrent.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colTotalCurrent.AppearanceCell.Options.UseBackColor = true;
            this.colTotalCurrent.Caption = "Current";
            this.colTotalCurrent.DisplayFormat.FormatString = "C2";
            this.colTotalCurrent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCurrent.FieldName = "TotalCurrent";
            this.colTotalCurrent.MinWidth = 75;
            this.colTotalCurrent.Name = "colTotalCurrent";
            this.colTotalCurrent.OptionsColumn.AllowEdit = false;
            this.colTotalCurrent.OptionsColumn.ReadOnly = true;
            this.colTotalCurrent.Visible = true;
            this.colTotalCurrent.VisibleIndex = 1;
            // 
            // colTotal30
            // 
            this.colTotal30.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colTotal30.AppearanceCell.Options.UseBackColor = true;
            this.colTotal30.Caption = "30 Day";
            this.colTotal30.DisplayFormat.FormatString = "C2";
            this.colTotal30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal30.FieldName = "Total30";
            this.colTotal30.MinWidth = 75;
            this.colTotal30.Name = "colTotal30";
            this.colTotal30.OptionsColumn.AllowEdit = false;
            this.colTotal30.OptionsColumn.ReadOnly = true;
            this.colTotal30.Visible = true;
            this.colTotal30.VisibleIndex = 2;
            // 
            // txtCaption
            // 
            this.txtCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCaption.EditValue = "Statements";
            this.txtCaption.Location = new System.Drawing.Point(0, 0);
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaption.Properties.Appearance.Options.UseFont = true;
            this.txtCaption.Size = new System.Drawing.Size(1014, 36);
            this.txtCaption.TabIndex = 0;
            // 
            // gcStatements
            // 
            this.gcStatements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcStatements.DataSource = typeof(DPMS.Business.Statements.EodStatementModel);
            this.gcStatements.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcStatements.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcStatements.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcStatements.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcStatements.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcStatements.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcStatements.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcStatements.Location = new System.Drawing.Point(0, 42);
            this.gcStatements.MainView = this.gvStatements;
            this.gcStatements.Name = "gcStatements";
            this.gcStatements.Size = new System.Drawing.Size(1014, 653);
            this.gcStatements.TabIndex = 4;
            this.gcStatements.UseEmbeddedNavigator = true;
            this.gcStatements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStatements});
            // 
            // gvStatements
            // 
            this.gvStatements.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAgeingBucket,
            this.colAmountDue,
            this.colBillingParty,
            this.colComments,
            this.colEstimatedInsurancePortion,
            this.colSuppress,
            this.colTotal30,
            this.colTotal60,
            this.colTotal90,
            this.colTotalBalance,
            this.colTotalCurrent});
            this.gvStatements.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule1.Column = this.colAgeingBucket;
            gridFormatRule1.ColumnApplyTo = this.colTotalCurrent;
            gridFormatRule1.Enabled = false;
            gridFormatRule1.Name = "ruleCurrent";
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = "\"Current\"";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Column = this.colAgeingBucket;
            gridFormatRule2.ColumnApplyTo = this.colTotal30;
            gridFormatRule2.Enabled = false;
            gridFormatRule2.Name = "rule30Days";
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Expression = "30 Days";
            formatConditionRuleValue2.Value1 = "\"30 Days\"";
            gridFormatRule2.Rule = formatConditionRuleValue2;
            this.gvStatements.FormatRules.Add(gridFormatRule1);
            this.gvStatements.FormatRules.Add(gridFormatRule2);
            this.gvStatements.GridControl = this.gcStatements;
            this.gvStatements.Name = "gvStatements";
            this.gvStatements.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvStatements.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvStatements.OptionsSelection.UseIndicatorForSelection = false;
            // 
            // colAmountDue
            // 
            this.colAmountDue.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colAmountDue.AppearanceCell.Options.UseBackColor = true;
            this.colAmountDue.DisplayFormat.FormatString = "C2";
            this.colAmountDue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountDue.FieldName = "AmountDue";
            this.colAmountDue.MinWidth = 75;
            this.colAmountDue.Name = "colAmountDue";
            this.colAmountDue.OptionsColumn.AllowEdit = false;
            this.colAmountDue.OptionsColumn.ReadOnly = true;
            this.colAmountDue.Visible = true;
            this.colAmountDue.VisibleIndex = 7;
            this.colAmountDue.Width = 100;
            // 
            // colBillingParty
            // 
            this.colBillingParty.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colBillingParty.AppearanceCell.Options.UseBackColor = true;
            this.colBillingParty.FieldName = "BillingParty";
            this.colBillingParty.MinWidth = 150;
            this.colBillingParty.Name = "colBillingParty";
            this.colBillingParty.OptionsColumn.AllowEdit = false;
            this.colBillingParty.OptionsColumn.ReadOnly = true;
            this.colBillingParty.Visible = true;
            this.colBillingParty.VisibleIndex = 0;
            this.colBillingParty.Width = 150;
            // 
            // colComments
            // 
            this.colComments.FieldName = "Comments";
            this.colComments.Name = "colComments";
            this.colComments.Visible = true;
            this.colComments.VisibleIndex = 10;
            this.colComments.Width = 184;
            // 
            // colEstimatedInsurancePortion
            // 
            this.colEstimatedInsurancePortion.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colEstimatedInsurancePortion.AppearanceCell.Options.UseBackColor = true;
            this.colEstimatedInsurancePortion.Caption = "Est. Ins. Portion";
            this.colEstimatedInsurancePortion.DisplayFormat.FormatString = "C2";
            this.colEstimatedInsurancePortion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstimatedInsurancePortion.FieldName = "EstimatedInsurancePortion";
            this.colEstimatedInsurancePortion.MinWidth = 75;
            this.colEstimatedInsurancePortion.Name = "colEstimatedInsurancePortion";
            this.colEstimatedInsurancePortion.OptionsColumn.AllowEdit = false;
            this.colEstimatedInsurancePortion.OptionsColumn.ReadOnly = true;
            this.colEstimatedInsurancePortion.Visible = true;
            this.colEstimatedInsurancePortion.VisibleIndex = 6;
            this.colEstimatedInsurancePortion.Width = 91;
            // 
            // colSuppress
            // 
            this.colSuppress.FieldName = "Suppress";
            this.colSuppress.MaxWidth = 55;
            this.colSuppress.MinWidth = 55;
            this.colSuppress.Name = "colSuppress";
            this.colSuppress.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colSuppress.Visible = true;
            this.colSuppress.VisibleIndex = 9;
            this.colSuppress.Width = 55;
            // 
            // colTotal60
            // 
            this.colTotal60.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colTotal60.AppearanceCell.Options.UseBackColor = true;
            this.colTotal60.Caption = "60 Day";
            this.colTotal60.DisplayFormat.FormatString = "C2";
            this.colTotal60.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal60.FieldName = "Total60";
            this.colTotal60.MinWidth = 75;
            this.colTotal60.Name = "colTotal60";
            this.colTotal60.OptionsColumn.AllowEdit = false;
            this.colTotal60.OptionsColumn.ReadOnly = true;
            this.colTotal60.Visible = true;
            this.colTotal60.VisibleIndex = 3;
            // 
            // colTotal90
            // 
            this.colTotal90.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colTotal90.AppearanceCell.Options.UseBackColor = true;
            this.colTotal90.Caption = "90 Day";
            this.colTotal90.DisplayFormat.FormatString = "C2";
            this.colTotal90.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal90.FieldName = "Total90";
            this.colTotal90.MinWidth = 75;
            this.colTotal90.Name = "colTotal90";
            this.colTotal90.OptionsColumn.AllowEdit = false;
            this.colTotal90.OptionsColumn.ReadOnly = true;
            this.colTotal90.Visible = true;
            this.colTotal90.VisibleIndex = 4;
            // 
            // colTotalBalance
            // 
            this.colTotalBalance.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colTotalBalance.AppearanceCell.Options.UseBackColor = true;
            this.colTotalBalance.Caption = "Balance";
            this.colTotalBalance.DisplayFormat.FormatString = "C2";
            this.colTotalBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBalance.FieldName = "TotalBalance";
            this.colTotalBalance.MinWidth = 75;
            this.colTotalBalance.Name = "colTotalBalance";
            this.colTotalBalance.OptionsColumn.AllowEdit = false;
            this.colTotalBalance.OptionsColumn.ReadOnly = true;
            this.colTotalBalance.Visible = true;
            this.colTotalBalance.VisibleIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.Location = new System.Drawing.Point(810, 701);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPostAndContinue
            // 
            this.btnPostAndContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPostAndContinue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPostAndContinue.ImageOptions.Image")));
            this.btnPostAndContinue.Location = new System.Drawing.Point(891, 701);
            this.btnPostAndContinue.Name = "btnPostAndContinue";
            this.btnPostAndContinue.Size = new System.Drawing.Size(111, 23);
            this.btnPostAndContinue.TabIndex = 3;
            this.btnPostAndContinue.Text = "&Post && Continue";
            this.btnPostAndContinue.Click += new System.EventHandler(this.btnPostAndContinue_Click);
            // 
            // colAgeingType
            // 
            this.colAgeingType.FieldName = "AgeingType";
            this.colAgeingType.Name = "colAgeingType";
            this.colAgeingType.Visible = true;
            this.colAgeingType.VisibleIndex = 0;
            // 
            // frmEODStatements_2019
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 736);
            this.Controls.Add(this.btnPostAndContinue);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gcStatements);
            this.Controls.Add(this.txtCaption);
            this.Name = "frmEODStatements_2019";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Statements";
            this.Load += new System.EventHandler(this.frmEODStatements_2019_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatements)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit txtCaption;
        private DevExpress.XtraGrid.GridControl gcStatements;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStatements;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingParty;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCurrent;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal30;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal90;
        private DevExpress.XtraGrid.Columns.GridColumn colEstimatedInsurancePortion;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountDue;
        private DevExpress.XtraGrid.Columns.GridColumn colSuppress;
        private DevExpress.XtraGrid.Columns.GridColumn colComments;
        private DevExpress.XtraGrid.Columns.GridColumn colAgeingBucket;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal60;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBalance;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnPostAndContinue;
        private DevExpress.XtraGrid.Columns.GridColumn colAgeingType;
    }
}
