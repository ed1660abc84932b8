namespace DPMS.UI
{
    partial class frmInsUpdateCoverage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInsUpdateCoverage));
            this.cboEmployers = new DevExpress.XtraEditors.LookUpEdit();
            this.bsController = new System.Windows.Forms.BindingSource();
            this.bsEmployers = new System.Windows.Forms.BindingSource();
            this.cboCoverages = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCoverages = new System.Windows.Forms.BindingSource();
            this.cboCarriers = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCarriers = new System.Windows.Forms.BindingSource();
            this.btnNewCoverage = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditCoverage = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.xtcCoverage = new DevExpress.XtraTab.XtraTabControl();
            this.tabDeductible = new DevExpress.XtraTab.XtraTabPage();
            this.grpDeductiblesAndBenefits = new DevExpress.XtraEditors.GroupControl();
            this.moneyEdit3 = new DPMS.Controls.TextEdits.MoneyEdit();
            this.moneyEdit2 = new DPMS.Controls.TextEdits.MoneyEdit();
            this.moneyEdit1 = new DPMS.Controls.TextEdits.MoneyEdit();
            this.grpCoverage = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtPercentOrtho = new DevExpress.XtraEditors.TextEdit();
            this.txtPercentPrev = new DevExpress.XtraEditors.TextEdit();
            this.txtPercentMajor = new DevExpress.XtraEditors.TextEdit();
            this.txtPercentBasic = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtNotes = new DPMS.Controls.MemoEdits.TemplateMemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.tabProcLvlCoverage = new DevExpress.XtraTab.XtraTabPage();
            this.grpProcLvlCoverage = new DevExpress.XtraEditors.GroupControl();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtProcSearch = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.grdBenefits = new DevExpress.XtraGrid.GridControl();
            this.gvBenefits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcProcCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProcCodeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBenefitPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riteBenefitPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdSearchProcedures = new DevExpress.XtraGrid.GridControl();
            this.gvSearchProcedures = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblFeeSchedule = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewMoreCoverage = new DevExpress.XtraEditors.SimpleButton();
            this.lblMoreCoverage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmployers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCoverages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCoverages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarriers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCarriers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcCoverage)).BeginInit();
            this.xtcCoverage.SuspendLayout();
            this.tabDeductible.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDeductiblesAndBenefits)).BeginInit();
            this.grpDeductiblesAndBenefits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moneyEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moneyEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moneyEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCoverage)).BeginInit();
            this.grpCoverage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentOrtho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentPrev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentMajor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentBasic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            this.tabProcLvlCoverage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpProcLvlCoverage)).BeginInit();
            this.grpProcLvlCoverage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBenefits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBenefits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riteBenefitPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchProcedures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSearchProcedures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboEmployers
            // 
            this.cboEmployers.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsController, "EmployerID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboEmployers.Location = new System.Drawing.Point(145, 50);
            this.cboEmployers.Name = "cboEmployers";
            this.cboEmployers.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboEmployers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEmployers.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployerName", "Employer Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployerAddress1", "Employer Address1", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployerAddress2", "Employer Address2", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployerCity", "Employer City", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployerState", "Employer State", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployerZIP", "Employer ZIP", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployerPhone", "Employer Phone", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployerPhoneExt", "Employer Phone Ext", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboEmployers.Properties.DataSource = this.bsEmployers;
            this.cboEmployers.Properties.DisplayMember = "EmployerName";
            this.cboEmployers.Properties.NullText = "";
            this.cboEmployers.Properties.NullValuePrompt = "Choose an Employer...";
            this.cboEmployers.Properties.NullValuePromptShowForEmptyValue = true;
            this.cboEmployers.Properties.ShowFooter = false;
            this.cboEmployers.Properties.ShowHeader = false;
            this.cboEmployers.Properties.ValueMember = "EmployerID";
            this.cboEmployers.Size = new System.Drawing.Size(234, 20);
            this.cboEmployers.TabIndex = 2;
            // 
            // bsController
            // 
            this.bsController.DataSource = typeof(DPMS.Business.Insurance.Controllers.UpdateInsuranceCoverageController);
            // 
            // bsEmployers
            // 
            this.bsEmployers.DataMember = "Employers";
            this.bsEmployers.DataSource = this.bsController;
            // 
            // cboCoverages
            // 
            this.cboCoverages.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsController, "CoverageID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboCoverages.Location = new System.Drawing.Point(145, 76);
            this.cboCoverages.Name = "cboCoverages";
            this.cboCoverages.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboCoverages.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboCoverages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCoverages.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Group", "Group", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
            this.cboCoverages.Properties.DataSource = this.bsCoverages;
            this.cboCoverages.Properties.DisplayMember = "Group";
            this.cboCoverages.Properties.NullText = "";
            this.cboCoverages.Properties.NullValuePrompt = "Choose a Group...";
            this.cboCoverages.Properties.NullValuePromptShowForEmptyValue = true;
            this.cboCoverages.Properties.ShowFooter = false;
            this.cboCoverages.Properties.ShowHeader = false;
            this.cboCoverages.Properties.ValueMember = "CoverageID";
            this.cboCoverages.Size = new System.Drawing.Size(234, 20);
            this.cboCoverages.TabIndex = 4;
            this.cboCoverages.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.cboCoverages_ListChanged);
            this.cboCoverages.EditValueChanged += new System.EventHandler(this.cboCoverages_EditValueChanged);
            // 
            // bsCoverages
            // 
            this.bsCoverages.DataMember = "Coverages";
            this.bsCoverages.DataSource = this.bsController;
            // 
            // cboCarriers
            // 
            this.cboCarriers.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsController, "CarrierID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboCarriers.Location = new System.Drawing.Point(145, 24);
            this.cboCarriers.Name = "cboCarriers";
            this.cboCarriers.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboCarriers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCarriers.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierName", "Carrier Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierAddress1", "Carrier Address1", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierAddress2", "Carrier Address2", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierCity", "Carrier City", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierState", "Carrier State", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierZIP", "Carrier ZIP", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierPhone", "Carrier Phone", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierPhoneExt", "Carrier Phone Ext", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboCarriers.Properties.DataSource = this.bsCarriers;
            this.cboCarriers.Properties.DisplayMember = "CarrierName";
            this.cboCarriers.Properties.NullText = "";
            this.cboCarriers.Properties.NullValuePrompt = "Choose a Carrier...";
            this.cboCarriers.Properties.NullValuePromptShowForEmptyValue = true;
            this.cboCarriers.Properties.ShowFooter = false;
            this.cboCarriers.Properties.ShowHeader = false;
            this.cboCarriers.Properties.ValueMember = "CarrierID";
            this.cboCarriers.Size = new System.Drawing.Size(234, 20);
            this.cboCarriers.TabIndex = 0;
            // 
            // bsCarriers
            // 
            this.bsCarriers.DataMember = "Carriers";
            this.bsCarriers.DataSource = this.bsController;
            // 
            // btnNewCoverage
            // 
            this.btnNewCoverage.Image = ((System.Drawing.Image)(resources.GetObject("btnNewCoverage.Image")));
            this.btnNewCoverage.Location = new System.Drawing.Point(384, 21);
            this.btnNewCoverage.Name = "btnNewCoverage";
            this.btnNewCoverage.Size = new System.Drawing.Size(120, 23);
            this.btnNewCoverage.TabIndex = 1;
            this.btnNewCoverage.Text = "New Coverage";
            this.btnNewCoverage.Click += new System.EventHandler(this.btnNewCoverage_Click);
            // 
            // btnEditCoverage
            // 
            this.btnEditCoverage.Image = ((System.Drawing.Image)(resources.GetObject("btnEditCoverage.Image")));
            this.btnEditCoverage.Location = new System.Drawing.Point(384, 50);
            this.btnEditCoverage.Name = "btnEditCoverage";
            this.btnEditCoverage.Size = new System.Drawing.Size(120, 23);
            this.btnEditCoverage.TabIndex = 3;
            this.btnEditCoverage.Text = "Edit Coverage";
            this.btnEditCoverage.Click += new System.EventHandler(this.btnEditCoverage_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Insurance Company";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Employer";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 79);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Group Name/Number";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 102);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(96, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Group Fee Schedule";
            // 
            // xtcCoverage
            // 
            this.xtcCoverage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcCoverage.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtcCoverage.Location = new System.Drawing.Point(2, 127);
            this.xtcCoverage.Name = "xtcCoverage";
            this.xtcCoverage.SelectedTabPage = this.tabDeductible;
            this.xtcCoverage.Size = new System.Drawing.Size(505, 253);
            this.xtcCoverage.TabIndex = 10;
            this.xtcCoverage.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDeductible,
            this.tabProcLvlCoverage});
            // 
            // tabDeductible
            // 
            this.tabDeductible.Controls.Add(this.grpDeductiblesAndBenefits);
            this.tabDeductible.Name = "tabDeductible";
            this.tabDeductible.Size = new System.Drawing.Size(476, 247);
            this.tabDeductible.Text = "Deductibles and Benefits";
            // 
            // grpDeductiblesAndBenefits
            // 
            this.grpDeductiblesAndBenefits.Controls.Add(this.moneyEdit3);
            this.grpDeductiblesAndBenefits.Controls.Add(this.moneyEdit2);
            this.grpDeductiblesAndBenefits.Controls.Add(this.moneyEdit1);
            this.grpDeductiblesAndBenefits.Controls.Add(this.grpCoverage);
            this.grpDeductiblesAndBenefits.Controls.Add(this.labelControl10);
            this.grpDeductiblesAndBenefits.Controls.Add(this.labelControl9);
            this.grpDeductiblesAndBenefits.Controls.Add(this.txtNotes);
            this.grpDeductiblesAndBenefits.Controls.Add(this.labelControl11);
            this.grpDeductiblesAndBenefits.Controls.Add(this.labelControl12);
            this.grpDeductiblesAndBenefits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeductiblesAndBenefits.Location = new System.Drawing.Point(0, 0);
            this.grpDeductiblesAndBenefits.Name = "grpDeductiblesAndBenefits";
            this.grpDeductiblesAndBenefits.Size = new System.Drawing.Size(476, 247);
            this.grpDeductiblesAndBenefits.TabIndex = 0;
            // 
            // moneyEdit3
            // 
            this.moneyEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverages, "YearlyMaximumCoverage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.moneyEdit3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moneyEdit3.Location = new System.Drawing.Point(97, 50);
            this.moneyEdit3.MoneyValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moneyEdit3.Name = "moneyEdit3";
            this.moneyEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.moneyEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.moneyEdit3.Properties.DisplayFormat.FormatString = "c2";
            this.moneyEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moneyEdit3.Size = new System.Drawing.Size(87, 20);
            this.moneyEdit3.TabIndex = 1;
            // 
            // moneyEdit2
            // 
            this.moneyEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverages, "YearlyOrthoMaximum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.moneyEdit2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moneyEdit2.Location = new System.Drawing.Point(97, 76);
            this.moneyEdit2.MoneyValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moneyEdit2.Name = "moneyEdit2";
            this.moneyEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.moneyEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.moneyEdit2.Properties.DisplayFormat.FormatString = "c2";
            this.moneyEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moneyEdit2.Size = new System.Drawing.Size(87, 20);
            this.moneyEdit2.TabIndex = 2;
            // 
            // moneyEdit1
            // 
            this.moneyEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverages, "YearlyDeductible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.moneyEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moneyEdit1.Location = new System.Drawing.Point(97, 24);
            this.moneyEdit1.MoneyValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moneyEdit1.Name = "moneyEdit1";
            this.moneyEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.moneyEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.moneyEdit1.Properties.DisplayFormat.FormatString = "c2";
            this.moneyEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moneyEdit1.Size = new System.Drawing.Size(87, 20);
            this.moneyEdit1.TabIndex = 0;
            // 
            // grpCoverage
            // 
            this.grpCoverage.Controls.Add(this.labelControl5);
            this.grpCoverage.Controls.Add(this.labelControl6);
            this.grpCoverage.Controls.Add(this.labelControl7);
            this.grpCoverage.Controls.Add(this.labelControl8);
            this.grpCoverage.Controls.Add(this.txtPercentOrtho);
            this.grpCoverage.Controls.Add(this.txtPercentPrev);
            this.grpCoverage.Controls.Add(this.txtPercentMajor);
            this.grpCoverage.Controls.Add(this.txtPercentBasic);
            this.grpCoverage.Location = new System.Drawing.Point(8, 102);
            this.grpCoverage.Name = "grpCoverage";
            this.grpCoverage.Size = new System.Drawing.Size(164, 136);
            this.grpCoverage.TabIndex = 3;
            this.grpCoverage.Text = "Coverage";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Preventive";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 53);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Basic";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(5, 79);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(27, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "Major";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(5, 105);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(28, 13);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "Ortho";
            // 
            // txtPercentOrtho
            // 
            this.txtPercentOrtho.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverages, "OrthoPercent", true));
            this.txtPercentOrtho.Location = new System.Drawing.Point(63, 102);
            this.txtPercentOrtho.Name = "txtPercentOrtho";
            this.txtPercentOrtho.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPercentOrtho.Properties.DisplayFormat.FormatString = "P";
            this.txtPercentOrtho.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercentOrtho.Properties.EditFormat.FormatString = "n0";
            this.txtPercentOrtho.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercentOrtho.Properties.Mask.EditMask = "P0";
            this.txtPercentOrtho.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPercentOrtho.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPercentOrtho.Size = new System.Drawing.Size(44, 20);
            this.txtPercentOrtho.TabIndex = 3;
            this.txtPercentOrtho.Leave += new System.EventHandler(this.ValidPercentage_Leave);
            // 
            // txtPercentPrev
            // 
            this.txtPercentPrev.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverages, "PercentCoveredPrev", true));
            this.txtPercentPrev.Location = new System.Drawing.Point(63, 24);
            this.txtPercentPrev.Name = "txtPercentPrev";
            this.txtPercentPrev.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPercentPrev.Properties.DisplayFormat.FormatString = "P";
            this.txtPercentPrev.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercentPrev.Properties.EditFormat.FormatString = "n0";
            this.txtPercentPrev.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercentPrev.Properties.Mask.EditMask = "P0";
            this.txtPercentPrev.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPercentPrev.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPercentPrev.Size = new System.Drawing.Size(44, 20);
            this.txtPercentPrev.TabIndex = 0;
            this.txtPercentPrev.Leave += new System.EventHandler(this.ValidPercentage_Leave);
            // 
            // txtPercentMajor
            // 
            this.txtPercentMajor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverages, "PercentCoveredMajor", true));
            this.txtPercentMajor.Location = new System.Drawing.Point(63, 76);
            this.txtPercentMajor.Name = "txtPercentMajor";
            this.txtPercentMajor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPercentMajor.Properties.DisplayFormat.FormatString = "P";
            this.txtPercentMajor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercentMajor.Properties.EditFormat.FormatString = "n0";
            this.txtPercentMajor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercentMajor.Properties.Mask.EditMask = "P0";
            this.txtPercentMajor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPercentMajor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPercentMajor.Size = new System.Drawing.Size(44, 20);
            this.txtPercentMajor.TabIndex = 2;
            this.txtPercentMajor.Leave += new System.EventHandler(this.ValidPercentage_Leave);
            // 
            // txtPercentBasic
            // 
            this.txtPercentBasic.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverages, "PercentCoveredBasic", true));
            this.txtPercentBasic.Location = new System.Drawing.Point(63, 50);
            this.txtPercentBasic.Name = "txtPercentBasic";
            this.txtPercentBasic.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPercentBasic.Properties.DisplayFormat.FormatString = "P";
            this.txtPercentBasic.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercentBasic.Properties.EditFormat.FormatString = "n0";
            this.txtPercentBasic.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercentBasic.Properties.Mask.EditMask = "P0";
            this.txtPercentBasic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPercentBasic.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPercentBasic.Size = new System.Drawing.Size(44, 20);
            this.txtPercentBasic.TabIndex = 1;
            this.txtPercentBasic.Leave += new System.EventHandler(this.ValidPercentage_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 27);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(83, 13);
            this.labelControl10.TabIndex = 12;
            this.labelControl10.Text = "Yearly Deductible";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 79);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(75, 13);
            this.labelControl9.TabIndex = 11;
            this.labelControl9.Text = "Ortho Maximum";
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverages, "CoverageNotes", true));
            this.txtNotes.Location = new System.Drawing.Point(190, 49);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(282, 192);
            this.txtNotes.TabIndex = 3;
            this.txtNotes.TemplateCategory = "Coverage";
            this.txtNotes.UseTemplates = true;
            this.txtNotes.Enter += new System.EventHandler(this.txtNotes_Enter);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 53);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(70, 13);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "Max Coverage";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(190, 27);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(78, 13);
            this.labelControl12.TabIndex = 14;
            this.labelControl12.Text = "Coverage Notes";
            // 
            // tabProcLvlCoverage
            // 
            this.tabProcLvlCoverage.Controls.Add(this.grpProcLvlCoverage);
            this.tabProcLvlCoverage.Name = "tabProcLvlCoverage";
            this.tabProcLvlCoverage.Size = new System.Drawing.Size(476, 247);
            this.tabProcLvlCoverage.Text = "ProcLevelCoverage";
            // 
            // grpProcLvlCoverage
            // 
            this.grpProcLvlCoverage.Controls.Add(this.btnRemove);
            this.grpProcLvlCoverage.Controls.Add(this.btnAdd);
            this.grpProcLvlCoverage.Controls.Add(this.txtProcSearch);
            this.grpProcLvlCoverage.Controls.Add(this.labelControl14);
            this.grpProcLvlCoverage.Controls.Add(this.labelControl13);
            this.grpProcLvlCoverage.Controls.Add(this.grdBenefits);
            this.grpProcLvlCoverage.Controls.Add(this.grdSearchProcedures);
            this.grpProcLvlCoverage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpProcLvlCoverage.Location = new System.Drawing.Point(0, 0);
            this.grpProcLvlCoverage.Name = "grpProcLvlCoverage";
            this.grpProcLvlCoverage.Size = new System.Drawing.Size(476, 247);
            this.grpProcLvlCoverage.TabIndex = 0;
            // 
            // btnRemove
            // 
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.Location = new System.Drawing.Point(166, 57);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(50, 23);
            this.btnRemove.TabIndex = 104;
            this.btnRemove.Text = "Rem";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnAdd.Location = new System.Drawing.Point(166, 28);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(50, 23);
            this.btnAdd.TabIndex = 103;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtProcSearch
            // 
            this.txtProcSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsController, "SearchString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtProcSearch.Location = new System.Drawing.Point(5, 43);
            this.txtProcSearch.Name = "txtProcSearch";
            this.txtProcSearch.Size = new System.Drawing.Size(131, 20);
            this.txtProcSearch.TabIndex = 101;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(220, 30);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(102, 13);
            this.labelControl14.TabIndex = 100;
            this.labelControl14.Text = "Selected Procedures:";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(5, 24);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(131, 13);
            this.labelControl13.TabIndex = 99;
            this.labelControl13.Text = "Procedure Level Coverage:";
            // 
            // grdBenefits
            // 
            this.grdBenefits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdBenefits.DataMember = "Benefits";
            this.grdBenefits.DataSource = this.bsController;
            this.grdBenefits.Location = new System.Drawing.Point(220, 49);
            this.grdBenefits.MainView = this.gvBenefits;
            this.grdBenefits.Name = "grdBenefits";
            this.grdBenefits.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riteBenefitPercent});
            this.grdBenefits.Size = new System.Drawing.Size(252, 193);
            this.grdBenefits.TabIndex = 98;
            this.grdBenefits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBenefits});
            // 
            // gvBenefits
            // 
            this.gvBenefits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcProcCode,
            this.gcProcCodeDesc,
            this.gcBenefitPercent});
            this.gvBenefits.GridControl = this.grdBenefits;
            this.gvBenefits.Name = "gvBenefits";
            this.gvBenefits.OptionsView.ShowGroupPanel = false;
            this.gvBenefits.OptionsView.ShowIndicator = false;
            // 
            // gcProcCode
            // 
            this.gcProcCode.Caption = "Code";
            this.gcProcCode.FieldName = "ProcedureCode";
            this.gcProcCode.Name = "gcProcCode";
            this.gcProcCode.OptionsColumn.AllowEdit = false;
            this.gcProcCode.Visible = true;
            this.gcProcCode.VisibleIndex = 0;
            // 
            // gcProcCodeDesc
            // 
            this.gcProcCodeDesc.Caption = "Procedure";
            this.gcProcCodeDesc.FieldName = "ProcedureCodeDesc";
            this.gcProcCodeDesc.Name = "gcProcCodeDesc";
            this.gcProcCodeDesc.OptionsColumn.AllowEdit = false;
            this.gcProcCodeDesc.Visible = true;
            this.gcProcCodeDesc.VisibleIndex = 1;
            // 
            // gcBenefitPercent
            // 
            this.gcBenefitPercent.Caption = "Cov %";
            this.gcBenefitPercent.ColumnEdit = this.riteBenefitPercent;
            this.gcBenefitPercent.FieldName = "BenefitPercent";
            this.gcBenefitPercent.Name = "gcBenefitPercent";
            this.gcBenefitPercent.Visible = true;
            this.gcBenefitPercent.VisibleIndex = 2;
            // 
            // riteBenefitPercent
            // 
            this.riteBenefitPercent.AutoHeight = false;
            this.riteBenefitPercent.Name = "riteBenefitPercent";
            this.riteBenefitPercent.Leave += new System.EventHandler(this.riteBenefitPercent_Leave);
            // 
            // grdSearchProcedures
            // 
            this.grdSearchProcedures.DataMember = "ProcCodes";
            this.grdSearchProcedures.DataSource = this.bsController;
            this.grdSearchProcedures.Location = new System.Drawing.Point(9, 86);
            this.grdSearchProcedures.MainView = this.gvSearchProcedures;
            this.grdSearchProcedures.Name = "grdSearchProcedures";
            this.grdSearchProcedures.Size = new System.Drawing.Size(205, 156);
            this.grdSearchProcedures.TabIndex = 97;
            this.grdSearchProcedures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSearchProcedures});
            // 
            // gvSearchProcedures
            // 
            this.gvSearchProcedures.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gvSearchProcedures.GridControl = this.grdSearchProcedures;
            this.gvSearchProcedures.Name = "gvSearchProcedures";
            this.gvSearchProcedures.OptionsView.ShowGroupPanel = false;
            this.gvSearchProcedures.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Code";
            this.gridColumn1.FieldName = "ProcedureCode";
            this.gridColumn1.MaxWidth = 40;
            this.gridColumn1.MinWidth = 40;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 40;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Procedure";
            this.gridColumn2.FieldName = "ProcedureCodeDesc";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 163;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "ProcedureCodeID";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            // 
            // lblFeeSchedule
            // 
            this.lblFeeSchedule.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsController, "GroupFeeScheduleName", true));
            this.lblFeeSchedule.Location = new System.Drawing.Point(145, 102);
            this.lblFeeSchedule.Name = "lblFeeSchedule";
            this.lblFeeSchedule.Size = new System.Drawing.Size(0, 13);
            this.lblFeeSchedule.TabIndex = 12;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnClose);
            this.groupControl1.Controls.Add(this.btnViewMoreCoverage);
            this.groupControl1.Controls.Add(this.lblMoreCoverage);
            this.groupControl1.Controls.Add(this.xtcCoverage);
            this.groupControl1.Controls.Add(this.lblFeeSchedule);
            this.groupControl1.Controls.Add(this.cboCoverages);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cboEmployers);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.cboCarriers);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnNewCoverage);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnEditCoverage);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(509, 415);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Insurance Coverage";
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(429, 386);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnViewMoreCoverage
            // 
            this.btnViewMoreCoverage.Image = ((System.Drawing.Image)(resources.GetObject("btnViewMoreCoverage.Image")));
            this.btnViewMoreCoverage.Location = new System.Drawing.Point(283, 386);
            this.btnViewMoreCoverage.Name = "btnViewMoreCoverage";
            this.btnViewMoreCoverage.Size = new System.Drawing.Size(140, 23);
            this.btnViewMoreCoverage.TabIndex = 11;
            this.btnViewMoreCoverage.Text = "View &More Coverage";
            this.btnViewMoreCoverage.Click += new System.EventHandler(this.btnViewMoreCoverage_Click);
            // 
            // lblMoreCoverage
            // 
            this.lblMoreCoverage.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bsController, "HasMoreCoverage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblMoreCoverage.Location = new System.Drawing.Point(5, 386);
            this.lblMoreCoverage.Name = "lblMoreCoverage";
            this.lblMoreCoverage.Size = new System.Drawing.Size(120, 13);
            this.lblMoreCoverage.TabIndex = 13;
            this.lblMoreCoverage.Text = "More Coverage Available";
            // 
            // frmInsUpdateCoverage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 415);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmInsUpdateCoverage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update Insurance Coverage";
            this.Load += new System.EventHandler(this.frmInsUpdateCoverage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmployers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCoverages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCoverages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarriers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCarriers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcCoverage)).EndInit();
            this.xtcCoverage.ResumeLayout(false);
            this.tabDeductible.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDeductiblesAndBenefits)).EndInit();
            this.grpDeductiblesAndBenefits.ResumeLayout(false);
            this.grpDeductiblesAndBenefits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moneyEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moneyEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moneyEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCoverage)).EndInit();
            this.grpCoverage.ResumeLayout(false);
            this.grpCoverage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentOrtho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentPrev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentMajor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentBasic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            this.tabProcLvlCoverage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpProcLvlCoverage)).EndInit();
            this.grpProcLvlCoverage.ResumeLayout(false);
            this.grpProcLvlCoverage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBenefits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBenefits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riteBenefitPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchProcedures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSearchProcedures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit cboEmployers;
        private DevExpress.XtraEditors.LookUpEdit cboCoverages;
        private DevExpress.XtraEditors.LookUpEdit cboCarriers;
        private DevExpress.XtraEditors.SimpleButton btnNewCoverage;
        private DevExpress.XtraEditors.SimpleButton btnEditCoverage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraTab.XtraTabControl xtcCoverage;
        private DevExpress.XtraTab.XtraTabPage tabDeductible;
        private DevExpress.XtraTab.XtraTabPage tabProcLvlCoverage;
        private DevExpress.XtraEditors.LabelControl lblFeeSchedule;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl grpDeductiblesAndBenefits;
        private DevExpress.XtraEditors.GroupControl grpCoverage;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtPercentOrtho;
        private DevExpress.XtraEditors.TextEdit txtPercentPrev;
        private DevExpress.XtraEditors.TextEdit txtPercentMajor;
        private DevExpress.XtraEditors.TextEdit txtPercentBasic;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DPMS.Controls.MemoEdits.TemplateMemoEdit txtNotes;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.GroupControl grpProcLvlCoverage;
        private DevExpress.XtraGrid.GridControl grdSearchProcedures;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSearchProcedures;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraGrid.GridControl grdBenefits;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBenefits;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcCodeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gcBenefitPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteBenefitPercent;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.TextEdit txtProcSearch;
        private System.Windows.Forms.BindingSource bsCarriers;
        private System.Windows.Forms.BindingSource bsEmployers;
        private System.Windows.Forms.BindingSource bsCoverages;
        private System.Windows.Forms.BindingSource bsController;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnViewMoreCoverage;
        private DPMS.Controls.TextEdits.MoneyEdit moneyEdit3;
        private DPMS.Controls.TextEdits.MoneyEdit moneyEdit2;
        private DPMS.Controls.TextEdits.MoneyEdit moneyEdit1;
        private DevExpress.XtraEditors.LabelControl lblMoreCoverage;
    }
}
