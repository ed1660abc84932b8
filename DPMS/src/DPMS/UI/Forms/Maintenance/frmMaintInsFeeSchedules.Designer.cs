using DevExpress.XtraEditors;
namespace DPMS.UI.Forms.Maintenance
{
    partial class frmMaintInsFeeSchedules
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintInsFeeSchedules));
            this.bsFeeSchedules = new System.Windows.Forms.BindingSource(this.components);
            this.grdFeeSchedules = new DevExpress.XtraGrid.GridControl();
            this.bsFeeScheduleAmounts = new System.Windows.Forms.BindingSource(this.components);
            this.gvFeeSchedules = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProcedureID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboProcedures = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsProcedures = new System.Windows.Forms.BindingSource(this.components);
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCopay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCopayAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.cboFeeSchedules = new DevExpress.XtraEditors.LookUpEdit();
            this.lblScheduleType = new DevExpress.XtraEditors.LabelControl();
            this.bsFeeScheduleTypes = new System.Windows.Forms.BindingSource(this.components);
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtProcedureSearch = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.psFeeSchedule = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.pclFeeSchedule = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bsFeeSchedules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFeeSchedules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFeeScheduleAmounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFeeSchedules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProcedures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcedures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCopayAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFeeSchedules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFeeScheduleTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcedureSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psFeeSchedule)).BeginInit();
            this.SuspendLayout();
            // 
            // bsFeeSchedules
            // 
            this.bsFeeSchedules.DataSource = typeof(DPMS.Business.Insurance.TFeeSchedule);
            this.bsFeeSchedules.CurrentChanged += new System.EventHandler(this.bsFeeSchedules_CurrentChanged);
            // 
            // grdFeeSchedules
            // 
            this.grdFeeSchedules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFeeSchedules.DataSource = this.bsFeeScheduleAmounts;
            this.grdFeeSchedules.Location = new System.Drawing.Point(12, 81);
            this.grdFeeSchedules.MainView = this.gvFeeSchedules;
            this.grdFeeSchedules.Name = "grdFeeSchedules";
            this.grdFeeSchedules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboProcedures,
            this.txtAmount,
            this.txtCopayAmount});
            this.grdFeeSchedules.Size = new System.Drawing.Size(661, 400);
            this.grdFeeSchedules.TabIndex = 0;
            this.grdFeeSchedules.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFeeSchedules});
            // 
            // bsFeeScheduleAmounts
            // 
            this.bsFeeScheduleAmounts.DataSource = typeof(DPMS.Business.Clinical.TFeeScheduleAmt);
            // 
            // gvFeeSchedules
            // 
            this.gvFeeSchedules.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProcedureID,
            this.colAmount,
            this.colCopay});
            this.gvFeeSchedules.GridControl = this.grdFeeSchedules;
            this.gvFeeSchedules.Name = "gvFeeSchedules";
            this.gvFeeSchedules.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvFeeSchedules.OptionsView.ShowGroupPanel = false;
            this.gvFeeSchedules.OptionsView.ShowIndicator = false;
            this.gvFeeSchedules.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colProcedureID, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colProcedureID
            // 
            this.colProcedureID.Caption = "Procedure";
            this.colProcedureID.ColumnEdit = this.cboProcedures;
            this.colProcedureID.DisplayFormat.FormatString = "c2";
            this.colProcedureID.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProcedureID.FieldName = "ProcedureID";
            this.colProcedureID.Name = "colProcedureID";
            this.colProcedureID.OptionsColumn.AllowEdit = false;
            this.colProcedureID.OptionsColumn.ReadOnly = true;
            this.colProcedureID.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colProcedureID.Visible = true;
            this.colProcedureID.VisibleIndex = 0;
            // 
            // cboProcedures
            // 
            this.cboProcedures.AutoHeight = false;
            this.cboProcedures.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboProcedures.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProcedures.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndADADesc", "Code And ADA Desc", 107, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboProcedures.DataSource = this.bsProcedures;
            this.cboProcedures.DisplayMember = "CodeAndADADesc";
            this.cboProcedures.Name = "cboProcedures";
            this.cboProcedures.ShowFooter = false;
            this.cboProcedures.ShowHeader = false;
            this.cboProcedures.ValueMember = "ProcedureCodeID";
            // 
            // bsProcedures
            // 
            this.bsProcedures.DataSource = typeof(DPMS.Business.Insurance.TInsProcCode);
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Amount";
            this.colAmount.ColumnEdit = this.txtAmount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 1;
            // 
            // txtAmount
            // 
            this.txtAmount.AutoHeight = false;
            this.txtAmount.DisplayFormat.FormatString = "c2";
            this.txtAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtAmount.EditFormat.FormatString = "n2";
            this.txtAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Name = "txtAmount";
            // 
            // colCopay
            // 
            this.colCopay.Caption = "Copay Amt";
            this.colCopay.ColumnEdit = this.txtCopayAmount;
            this.colCopay.FieldName = "CoPayAmount";
            this.colCopay.Name = "colCopay";
            this.colCopay.OptionsColumn.FixedWidth = true;
            this.colCopay.Visible = true;
            this.colCopay.VisibleIndex = 2;
            // 
            // txtCopayAmount
            // 
            this.txtCopayAmount.AutoHeight = false;
            this.txtCopayAmount.DisplayFormat.FormatString = "C2";
            this.txtCopayAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtCopayAmount.EditFormat.FormatString = "N2";
            this.txtCopayAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCopayAmount.Name = "txtCopayAmount";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(578, 487);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save && Close";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(249, 9);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // cboFeeSchedules
            // 
            this.cboFeeSchedules.Location = new System.Drawing.Point(12, 12);
            this.cboFeeSchedules.Name = "cboFeeSchedules";
            this.cboFeeSchedules.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboFeeSchedules.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFeeSchedules.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ScheduleName", "Schedule Name", 83, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboFeeSchedules.Properties.DataSource = this.bsFeeSchedules;
            this.cboFeeSchedules.Properties.DisplayMember = "ScheduleName";
            this.cboFeeSchedules.Properties.ShowFooter = false;
            this.cboFeeSchedules.Properties.ShowHeader = false;
            this.cboFeeSchedules.Properties.ValueMember = "FeeID";
            this.cboFeeSchedules.Size = new System.Drawing.Size(231, 20);
            this.cboFeeSchedules.TabIndex = 3;
            this.cboFeeSchedules.EditValueChanged += new System.EventHandler(this.cboFeeSchedules_EditValueChanged);
            //  
            // lblScheduleType
            // 
            this.lblScheduleType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFeeSchedules, "DisplayTitle", true));
            this.lblScheduleType.Location = new System.Drawing.Point(12, 38);
            this.lblScheduleType.Name = "lblScheduleType";
            this.lblScheduleType.Size = new System.Drawing.Size(0, 13);
            this.lblScheduleType.TabIndex = 4;
            // 
            // bsFeeScheduleTypes
            // 
            this.bsFeeScheduleTypes.DataSource = typeof(DPMS.Business.Insurance.TFeeScheduleType);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(330, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "&Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //       
            // txtProcedureSearch
            // 
            this.txtProcedureSearch.Location = new System.Drawing.Point(103, 55);
            this.txtProcedureSearch.Name = "txtProcedureSearch";
            this.txtProcedureSearch.Size = new System.Drawing.Size(263, 20);
            this.txtProcedureSearch.TabIndex = 6;
            this.txtProcedureSearch.EditValueChanged += new System.EventHandler(this.txtProcedureSearch_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Procedure Search";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(12, 487);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "&Preview";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // psFeeSchedule
            // 
            this.psFeeSchedule.Links.AddRange(new object[] {
            this.pclFeeSchedule});
            // 
            // pclFeeSchedule
            // 
            this.pclFeeSchedule.Component = this.grdFeeSchedules;
            this.pclFeeSchedule.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(null, new DevExpress.XtraPrinting.PageFooterArea(new string[] {
                "",
                "",
                "[Page # of Pages #]"}, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.pclFeeSchedule.PrintingSystemBase = this.psFeeSchedule;
            // 
            // frmMaintInsFeeSchedules
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 522);
            this.ControlBox = false;
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtProcedureSearch);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblScheduleType);
            this.Controls.Add(this.cboFeeSchedules);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grdFeeSchedules);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMaintInsFeeSchedules";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fee Schedule Maintenance";
            this.Load += new System.EventHandler(this.frmMaintInsFeeSchedules_Load);
            this.Shown += new System.EventHandler(this.frmMaintInsFeeSchedules_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bsFeeSchedules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFeeSchedules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFeeScheduleAmounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFeeSchedules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProcedures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcedures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCopayAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFeeSchedules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFeeScheduleTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcedureSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psFeeSchedule)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsFeeSchedules;
        private DevExpress.XtraGrid.GridControl grdFeeSchedules;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFeeSchedules;
        private SimpleButton btnSave;
        private SimpleButton btnEdit;
        private LookUpEdit cboFeeSchedules;
        private System.Windows.Forms.BindingSource bsFeeScheduleAmounts;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboProcedures;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureID;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private System.Windows.Forms.BindingSource bsProcedures;
        private LabelControl lblScheduleType;
        private System.Windows.Forms.BindingSource bsFeeScheduleTypes;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtAmount;
        private SimpleButton btnAdd;
        private DevExpress.XtraEditors.TextEdit txtProcedureSearch;
        private LabelControl labelControl1;
        private SimpleButton btnPrint;
        private DevExpress.XtraPrinting.PrintingSystem psFeeSchedule;
        private DevExpress.XtraPrinting.PrintableComponentLink pclFeeSchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colCopay;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCopayAmount;

    }
}
