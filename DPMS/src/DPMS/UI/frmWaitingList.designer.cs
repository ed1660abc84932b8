using DPMS.Business;
using DPMS.Business.Schedule;

namespace DPMS.UI
{


partial class frmWaitingList : global::DevExpress.XtraEditors.XtraForm
{

	//Form overrides dispose to clean up the component list.
	[global::System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	//Required by the Windows Form Designer
	private global::System.ComponentModel.IContainer components;
    public global::System.Windows.Forms.ToolTip ToolTip1;

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.
    //Do not modify it using the code editor.
    [global::System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmWaitingList));
            this.ToolTip1 = new global::System.Windows.Forms.ToolTip();
            this.cmdPrint = new global::DevExpress.XtraEditors.SimpleButton();
            this.fraFilters = new global::System.Windows.Forms.GroupBox();
            this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.chkHideCancelled = new global::System.Windows.Forms.CheckBox();
            this.chkHideDns = new global::System.Windows.Forms.CheckBox();
            this.cboProvider = new global::DevExpress.XtraEditors.LookUpEdit();
            this.cboTaskCode = new global::DevExpress.XtraEditors.LookUpEdit();
            this.txtApptDate = new global::DevExpress.XtraEditors.DateEdit();
            this.cmdSetDefault = new global::DevExpress.XtraEditors.SimpleButton();
            this.fraPriority = new global::System.Windows.Forms.GroupBox();
            this.chkPrLow = new global::System.Windows.Forms.CheckBox();
            this.chkPrHigh = new global::System.Windows.Forms.CheckBox();
            this.fraReason = new global::System.Windows.Forms.GroupBox();
            this.chkConvenientTime = new global::System.Windows.Forms.CheckBox();
            this.chkTreatment = new global::System.Windows.Forms.CheckBox();
            this.lblApptType = new global::DevExpress.XtraEditors.LabelControl();
            this.lblProvider = new global::DevExpress.XtraEditors.LabelControl();
            this.Label2 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtDefaultMonthsBack = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
            this.cmdRefresh = new global::DevExpress.XtraEditors.SimpleButton();
            this.cmdClose = new global::DevExpress.XtraEditors.SimpleButton();
            this.gcWaitList = new global::DevExpress.XtraGrid.GridControl();
            this.gvWaitList = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnHasAlerts = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPatsNumber = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPatient = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.columnReason = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPlaced = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.columnWhenToContact = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.columnProvider = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.columnApptType = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.columnLastAppt = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.columnNextAppt = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.columnConfirm = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.columnWork = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPhoneNumberEdit1 = new global::DPMS.Controls.TextEdits.RepositoryItemPhoneNumberEdit();
            this.columnHome = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPhoneNumberEdit2 = new global::DPMS.Controls.TextEdits.RepositoryItemPhoneNumberEdit();
            this.columnComments = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.btnExport = new global::DevExpress.XtraEditors.SimpleButton();
            this.fraFilters.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.cboProvider.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.cboTaskCode.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txtApptDate.Properties.CalendarTimeProperties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txtApptDate.Properties).BeginInit();
            this.fraPriority.SuspendLayout();
            this.fraReason.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.txtDefaultMonthsBack.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.gcWaitList).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.gvWaitList).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemPhoneNumberEdit1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemPhoneNumberEdit2).BeginInit();
            this.SuspendLayout();
            // 
            // cmdPrint
            // 
            this.cmdPrint.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right))));
            this.cmdPrint.Appearance.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdPrint.Appearance.Options.UseFont = true;
            this.cmdPrint.Appearance.Options.UseForeColor = true;
            this.cmdPrint.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdPrint.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("cmdPrint.ImageOptions.Image")));
            this.cmdPrint.Location = new global::System.Drawing.Point(997, 689);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdPrint.Size = new global::System.Drawing.Size(65, 23);
            this.cmdPrint.TabIndex = 18;
            this.cmdPrint.Text = "Print";
            this.cmdPrint.Click += new global::System.EventHandler(this.cmdPrint_Click);
            // 
            // fraFilters
            // 
            this.fraFilters.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left))));
            this.fraFilters.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.fraFilters.Controls.Add((global::System.Windows.Forms.Control)this.labelControl1);
            this.fraFilters.Controls.Add(this.groupBox1);
            this.fraFilters.Controls.Add((global::System.Windows.Forms.Control)this.cboProvider);
            this.fraFilters.Controls.Add((global::System.Windows.Forms.Control)this.cboTaskCode);
            this.fraFilters.Controls.Add((global::System.Windows.Forms.Control)this.txtApptDate);
            this.fraFilters.Controls.Add((global::System.Windows.Forms.Control)this.cmdSetDefault);
            this.fraFilters.Controls.Add(this.fraPriority);
            this.fraFilters.Controls.Add(this.fraReason);
            this.fraFilters.Controls.Add((global::System.Windows.Forms.Control)this.lblApptType);
            this.fraFilters.Controls.Add((global::System.Windows.Forms.Control)this.lblProvider);
            this.fraFilters.Controls.Add((global::System.Windows.Forms.Control)this.Label2);
            this.fraFilters.Controls.Add((global::System.Windows.Forms.Control)this.txtDefaultMonthsBack);
            this.fraFilters.Controls.Add((global::System.Windows.Forms.Control)this.labelControl2);
            this.fraFilters.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraFilters.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.fraFilters.Location = new global::System.Drawing.Point(12, 629);
            this.fraFilters.Name = "fraFilters";
            this.fraFilters.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.fraFilters.Size = new global::System.Drawing.Size(903, 89);
            this.fraFilters.TabIndex = 11;
            this.fraFilters.TabStop = false;
            this.fraFilters.Text = "Filters";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.labelControl1.Appearance.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.labelControl1.Location = new global::System.Drawing.Point(20, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new global::System.Drawing.Size(102, 14);
            this.labelControl1.TabIndex = 122;
            this.labelControl1.Tag = "3016";
            this.labelControl1.Text = "Default Months Back:";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.groupBox1.Controls.Add((global::System.Windows.Forms.Control)this.chkHideCancelled);
            this.groupBox1.Controls.Add((global::System.Windows.Forms.Control)this.chkHideDns);
            this.groupBox1.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new global::System.Drawing.Point(706, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.groupBox1.Size = new global::System.Drawing.Size(190, 41);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Comment Filter - Hide:";
            // 
            // chkHideCancelled
            // 
            this.chkHideCancelled.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.chkHideCancelled.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.chkHideCancelled.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHideCancelled.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.chkHideCancelled.Location = new global::System.Drawing.Point(70, 16);
            this.chkHideCancelled.Name = "chkHideCancelled";
            this.chkHideCancelled.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.chkHideCancelled.Size = new global::System.Drawing.Size(76, 18);
            this.chkHideCancelled.TabIndex = 5;
            this.chkHideCancelled.Tag = "2094";
            this.chkHideCancelled.Text = "Cancelled";
            this.chkHideCancelled.UseVisualStyleBackColor = false;
            this.chkHideCancelled.CheckedChanged += new global::System.EventHandler(this.chkHideCancelled_CheckedChanged);
            // 
            // chkHideDns
            // 
            this.chkHideDns.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.chkHideDns.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.chkHideDns.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHideDns.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.chkHideDns.Location = new global::System.Drawing.Point(6, 16);
            this.chkHideDns.Name = "chkHideDns";
            this.chkHideDns.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.chkHideDns.Size = new global::System.Drawing.Size(49, 19);
            this.chkHideDns.TabIndex = 4;
            this.chkHideDns.Tag = "2093";
            this.chkHideDns.Text = "DNS";
            this.chkHideDns.UseVisualStyleBackColor = false;
            this.chkHideDns.CheckedChanged += new global::System.EventHandler(this.chkHideDns_CheckedChanged);
            // 
            // cboProvider
            // 
            this.cboProvider.Location = new global::System.Drawing.Point(292, 61);
            this.cboProvider.Name = "cboProvider";
            this.cboProvider.Properties.Appearance.Font = new global::System.Drawing.Font("Arial", 9F);
            this.cboProvider.Properties.Appearance.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.cboProvider.Properties.Appearance.Options.UseFont = true;
            this.cboProvider.Properties.Appearance.Options.UseForeColor = true;
            this.cboProvider.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProvider.Properties.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("OCADocsNameInitial", "Name"),
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("OCADocsInitials", "Initials", 50, global::DevExpress.Utils.FormatType.None, "", false, global::DevExpress.Utils.HorzAlignment.Near, global::DevExpress.Data.ColumnSortOrder.Ascending, global::DevExpress.Utils.DefaultBoolean.Default),
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("OCADocsName", "Name", 200, global::DevExpress.Utils.FormatType.None, "", false, global::DevExpress.Utils.HorzAlignment.Near, global::DevExpress.Data.ColumnSortOrder.None, global::DevExpress.Utils.DefaultBoolean.Default)});
            this.cboProvider.Properties.DisplayMember = "OCADocsInitialName";
            this.cboProvider.Properties.NullText = "None";
            this.cboProvider.Properties.ValueMember = "OCADocPrimary";
            this.cboProvider.Size = new global::System.Drawing.Size(211, 22);
            this.cboProvider.TabIndex = 121;
            // 
            // cboTaskCode
            // 
            this.cboTaskCode.EditValue = "";
            this.cboTaskCode.Location = new global::System.Drawing.Point(582, 62);
            this.cboTaskCode.Name = "cboTaskCode";
            this.cboTaskCode.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTaskCode.Properties.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("TaskLongShortName", "Name")});
            this.cboTaskCode.Size = new global::System.Drawing.Size(169, 20);
            this.cboTaskCode.TabIndex = 19;
            // 
            // txtApptDate
            // 
            this.txtApptDate.EditValue = null;
            this.txtApptDate.Location = new global::System.Drawing.Point(128, 61);
            this.txtApptDate.Name = "txtApptDate";
            this.txtApptDate.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtApptDate.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtApptDate.Properties.LookAndFeel.Style = global::DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.txtApptDate.Properties.Mask.BeepOnError = true;
            this.txtApptDate.Properties.Mask.EditMask = "MM/dd/yyyy";
            this.txtApptDate.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtApptDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtApptDate.Properties.NullText = " ";
            this.txtApptDate.Size = new global::System.Drawing.Size(100, 20);
            this.txtApptDate.TabIndex = 17;
            // 
            // cmdSetDefault
            // 
            this.cmdSetDefault.Appearance.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSetDefault.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdSetDefault.Appearance.Options.UseFont = true;
            this.cmdSetDefault.Appearance.Options.UseForeColor = true;
            this.cmdSetDefault.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdSetDefault.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("cmdSetDefault.ImageOptions.Image")));
            this.cmdSetDefault.Location = new global::System.Drawing.Point(776, 60);
            this.cmdSetDefault.Name = "cmdSetDefault";
            this.cmdSetDefault.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdSetDefault.Size = new global::System.Drawing.Size(120, 23);
            this.cmdSetDefault.TabIndex = 8;
            this.cmdSetDefault.Text = "Set As Default";
            this.cmdSetDefault.ToolTip = resources.GetString("cmdSetDefault.ToolTip");
            this.cmdSetDefault.Click += new global::System.EventHandler(this.cmdSetDefault_Click);
            // 
            // fraPriority
            // 
            this.fraPriority.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.fraPriority.Controls.Add((global::System.Windows.Forms.Control)this.chkPrLow);
            this.fraPriority.Controls.Add((global::System.Windows.Forms.Control)this.chkPrHigh);
            this.fraPriority.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraPriority.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.fraPriority.Location = new global::System.Drawing.Point(520, 13);
            this.fraPriority.Name = "fraPriority";
            this.fraPriority.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.fraPriority.Size = new global::System.Drawing.Size(122, 41);
            this.fraPriority.TabIndex = 16;
            this.fraPriority.TabStop = false;
            this.fraPriority.Text = "Priority";
            // 
            // chkPrLow
            // 
            this.chkPrLow.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.chkPrLow.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.chkPrLow.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrLow.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.chkPrLow.Location = new global::System.Drawing.Point(59, 16);
            this.chkPrLow.Name = "chkPrLow";
            this.chkPrLow.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.chkPrLow.Size = new global::System.Drawing.Size(61, 18);
            this.chkPrLow.TabIndex = 5;
            this.chkPrLow.Tag = "2094";
            this.chkPrLow.Text = "Low";
            this.chkPrLow.UseVisualStyleBackColor = false;
            // 
            // chkPrHigh
            // 
            this.chkPrHigh.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.chkPrHigh.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.chkPrHigh.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrHigh.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.chkPrHigh.Location = new global::System.Drawing.Point(6, 16);
            this.chkPrHigh.Name = "chkPrHigh";
            this.chkPrHigh.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.chkPrHigh.Size = new global::System.Drawing.Size(83, 19);
            this.chkPrHigh.TabIndex = 4;
            this.chkPrHigh.Tag = "2093";
            this.chkPrHigh.Text = "High";
            this.chkPrHigh.UseVisualStyleBackColor = false;
            // 
            // fraReason
            // 
            this.fraReason.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.fraReason.Controls.Add((global::System.Windows.Forms.Control)this.chkConvenientTime);
            this.fraReason.Controls.Add((global::System.Windows.Forms.Control)this.chkTreatment);
            this.fraReason.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraReason.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.fraReason.Location = new global::System.Drawing.Point(243, 13);
            this.fraReason.Name = "fraReason";
            this.fraReason.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.fraReason.Size = new global::System.Drawing.Size(246, 42);
            this.fraReason.TabIndex = 15;
            this.fraReason.TabStop = false;
            this.fraReason.Text = "Reason";
            // 
            // chkConvenientTime
            // 
            this.chkConvenientTime.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.chkConvenientTime.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.chkConvenientTime.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkConvenientTime.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.chkConvenientTime.Location = new global::System.Drawing.Point(102, 18);
            this.chkConvenientTime.Name = "chkConvenientTime";
            this.chkConvenientTime.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.chkConvenientTime.Size = new global::System.Drawing.Size(138, 18);
            this.chkConvenientTime.TabIndex = 3;
            this.chkConvenientTime.Tag = "2091";
            this.chkConvenientTime.Text = "More Convenient Time";
            this.chkConvenientTime.UseVisualStyleBackColor = false;
            // 
            // chkTreatment
            // 
            this.chkTreatment.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.chkTreatment.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.chkTreatment.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTreatment.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.chkTreatment.Location = new global::System.Drawing.Point(9, 18);
            this.chkTreatment.Name = "chkTreatment";
            this.chkTreatment.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.chkTreatment.Size = new global::System.Drawing.Size(87, 18);
            this.chkTreatment.TabIndex = 2;
            this.chkTreatment.Tag = "1203";
            this.chkTreatment.Text = "Treatment";
            this.chkTreatment.UseVisualStyleBackColor = false;
            this.chkTreatment.Click += new global::System.EventHandler(this.chkTreatment_Click);
            // 
            // lblApptType
            // 
            this.lblApptType.Appearance.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.lblApptType.Appearance.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApptType.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblApptType.Appearance.Options.UseBackColor = true;
            this.lblApptType.Appearance.Options.UseFont = true;
            this.lblApptType.Appearance.Options.UseForeColor = true;
            this.lblApptType.Appearance.Options.UseTextOptions = true;
            this.lblApptType.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.lblApptType.Appearance.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Top;
            this.lblApptType.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblApptType.Location = new global::System.Drawing.Point(520, 65);
            this.lblApptType.Name = "lblApptType";
            this.lblApptType.Size = new global::System.Drawing.Size(56, 14);
            this.lblApptType.TabIndex = 14;
            this.lblApptType.Tag = "3017";
            this.lblApptType.Text = "Appt. Type:";
            // 
            // lblProvider
            // 
            this.lblProvider.Appearance.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.lblProvider.Appearance.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvider.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblProvider.Appearance.Options.UseBackColor = true;
            this.lblProvider.Appearance.Options.UseFont = true;
            this.lblProvider.Appearance.Options.UseForeColor = true;
            this.lblProvider.Appearance.Options.UseTextOptions = true;
            this.lblProvider.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.lblProvider.Appearance.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Top;
            this.lblProvider.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblProvider.Location = new global::System.Drawing.Point(243, 64);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new global::System.Drawing.Size(43, 14);
            this.lblProvider.TabIndex = 13;
            this.lblProvider.Tag = "2676";
            this.lblProvider.Text = "Provider:";
            // 
            // Label2
            // 
            this.Label2.Appearance.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.Label2.Appearance.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.Label2.Appearance.Options.UseBackColor = true;
            this.Label2.Appearance.Options.UseFont = true;
            this.Label2.Appearance.Options.UseForeColor = true;
            this.Label2.Appearance.Options.UseTextOptions = true;
            this.Label2.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.Label2.Appearance.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Top;
            this.Label2.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.Label2.Location = new global::System.Drawing.Point(57, 64);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(65, 14);
            this.Label2.TabIndex = 12;
            this.Label2.Tag = "3016";
            this.Label2.Text = "Starting Date:";
            // 
            // txtDefaultMonthsBack
            // 
            this.txtDefaultMonthsBack.EditValue = "";
            this.txtDefaultMonthsBack.Location = new global::System.Drawing.Point(128, 25);
            this.txtDefaultMonthsBack.Name = "txtDefaultMonthsBack";
            this.txtDefaultMonthsBack.Properties.Appearance.Font = new global::System.Drawing.Font("Arial", 9F);
            this.txtDefaultMonthsBack.Properties.Appearance.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txtDefaultMonthsBack.Properties.Appearance.Options.UseFont = true;
            this.txtDefaultMonthsBack.Properties.Appearance.Options.UseForeColor = true;
            this.txtDefaultMonthsBack.Properties.NullText = "None";
            this.txtDefaultMonthsBack.Size = new global::System.Drawing.Size(100, 22);
            this.txtDefaultMonthsBack.TabIndex = 123;
            this.txtDefaultMonthsBack.EditValueChanged += new global::System.EventHandler(this.txtDefaultMonthsBack_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            this.labelControl2.Appearance.Font = new global::System.Drawing.Font("Cambria", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.labelControl2.Location = new global::System.Drawing.Point(174, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new global::System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 124;
            this.labelControl2.Tag = "3016";
            this.labelControl2.Text = "⇓";
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRefresh.Appearance.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRefresh.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdRefresh.Appearance.Options.UseFont = true;
            this.cmdRefresh.Appearance.Options.UseForeColor = true;
            this.cmdRefresh.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdRefresh.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("cmdRefresh.ImageOptions.Image")));
            this.cmdRefresh.Location = new global::System.Drawing.Point(921, 660);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdRefresh.Size = new global::System.Drawing.Size(215, 23);
            this.cmdRefresh.TabIndex = 9;
            this.cmdRefresh.Text = "Refresh List";
            this.cmdRefresh.Click += new global::System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.Appearance.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdClose.Appearance.Options.UseFont = true;
            this.cmdClose.Appearance.Options.UseForeColor = true;
            this.cmdClose.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdClose.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("cmdClose.ImageOptions.Image")));
            this.cmdClose.Location = new global::System.Drawing.Point(1071, 689);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdClose.Size = new global::System.Drawing.Size(65, 23);
            this.cmdClose.TabIndex = 10;
            this.cmdClose.Text = "Close";
            this.cmdClose.Click += new global::System.EventHandler(this.cmdClose_Click);
            // 
            // gcWaitList
            // 
            this.gcWaitList.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
                        | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.gcWaitList.Location = new global::System.Drawing.Point(1, 3);
            this.gcWaitList.MainView = this.gvWaitList;
            this.gcWaitList.Name = "gcWaitList";
            this.gcWaitList.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPhoneNumberEdit1,
            this.repositoryItemPhoneNumberEdit2});
            this.gcWaitList.Size = new global::System.Drawing.Size(1139, 620);
            this.gcWaitList.TabIndex = 21;
            this.gcWaitList.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWaitList});
            this.gcWaitList.Load += new global::System.EventHandler(this.gcWaitList_Load);
            // 
            // gvWaitList
            // 
            this.gvWaitList.Appearance.FocusedRow.BackColor = global::System.Drawing.Color.DarkBlue;
            this.gvWaitList.Appearance.FocusedRow.ForeColor = global::System.Drawing.Color.White;
            this.gvWaitList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvWaitList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvWaitList.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnHasAlerts,
            this.columnPatsNumber,
            this.columnPatient,
            this.columnReason,
            this.columnPlaced,
            this.columnWhenToContact,
            this.columnProvider,
            this.columnApptType,
            this.columnLastAppt,
            this.columnNextAppt,
            this.columnConfirm,
            this.columnWork,
            this.columnHome,
            this.columnComments});
            this.gvWaitList.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvWaitList.GridControl = this.gcWaitList;
            this.gvWaitList.HorzScrollVisibility = global::DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvWaitList.Name = "gvWaitList";
            this.gvWaitList.OptionsBehavior.Editable = false;
            this.gvWaitList.OptionsBehavior.ReadOnly = true;
            this.gvWaitList.OptionsCustomization.AllowColumnMoving = false;
            this.gvWaitList.OptionsCustomization.AllowFilter = false;
            this.gvWaitList.OptionsCustomization.AllowGroup = false;
            this.gvWaitList.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvWaitList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvWaitList.OptionsView.ColumnAutoWidth = false;
            this.gvWaitList.OptionsView.ShowGroupPanel = false;
            this.gvWaitList.OptionsView.ShowIndicator = false;
            this.gvWaitList.OptionsView.ShowVerticalLines = global::DevExpress.Utils.DefaultBoolean.False;
            this.gvWaitList.CustomColumnDisplayText += new global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvWaitList_CustomColumnDisplayText);
            this.gvWaitList.DoubleClick += new global::System.EventHandler(this.gvWaitList_DoubleClick);
            // 
            // columnHasAlerts
            // 
            this.columnHasAlerts.AppearanceCell.Options.UseTextOptions = true;
            this.columnHasAlerts.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnHasAlerts.AppearanceHeader.Options.UseTextOptions = true;
            this.columnHasAlerts.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnHasAlerts.Caption = "Alerts";
            this.columnHasAlerts.FieldName = "Alerts";
            this.columnHasAlerts.Name = "columnHasAlerts";
            this.columnHasAlerts.Visible = true;
            this.columnHasAlerts.VisibleIndex = 0;
            this.columnHasAlerts.Width = 39;
            // 
            // columnPatsNumber
            // 
            this.columnPatsNumber.AppearanceCell.Options.UseTextOptions = true;
            this.columnPatsNumber.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnPatsNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.columnPatsNumber.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnPatsNumber.Caption = "Number";
            this.columnPatsNumber.FieldName = "Number";
            this.columnPatsNumber.Name = "columnPatsNumber";
            this.columnPatsNumber.Visible = true;
            this.columnPatsNumber.VisibleIndex = 1;
            this.columnPatsNumber.Width = 98;
            // 
            // columnPatient
            // 
            this.columnPatient.Caption = "Patient";
            this.columnPatient.FieldName = "Patient";
            this.columnPatient.Name = "columnPatient";
            this.columnPatient.Visible = true;
            this.columnPatient.VisibleIndex = 2;
            this.columnPatient.Width = 214;
            // 
            // columnReason
            // 
            this.columnReason.AppearanceCell.Options.UseTextOptions = true;
            this.columnReason.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnReason.AppearanceHeader.Options.UseTextOptions = true;
            this.columnReason.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnReason.Caption = "Reason";
            this.columnReason.FieldName = "Reason";
            this.columnReason.Name = "columnReason";
            this.columnReason.Visible = true;
            this.columnReason.VisibleIndex = 3;
            this.columnReason.Width = 234;
            // 
            // columnPlaced
            // 
            this.columnPlaced.AppearanceCell.Options.UseTextOptions = true;
            this.columnPlaced.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnPlaced.AppearanceHeader.Options.UseTextOptions = true;
            this.columnPlaced.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnPlaced.Caption = "Placed";
            this.columnPlaced.FieldName = "Placed";
            this.columnPlaced.Name = "columnPlaced";
            this.columnPlaced.Visible = true;
            this.columnPlaced.VisibleIndex = 4;
            this.columnPlaced.Width = 82;
            // 
            // columnWhenToContact
            // 
            this.columnWhenToContact.AppearanceCell.Options.UseTextOptions = true;
            this.columnWhenToContact.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnWhenToContact.AppearanceHeader.Options.UseTextOptions = true;
            this.columnWhenToContact.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnWhenToContact.Caption = "When to contact";
            this.columnWhenToContact.FieldName = "WhenToContact";
            this.columnWhenToContact.Name = "columnWhenToContact";
            this.columnWhenToContact.Visible = true;
            this.columnWhenToContact.VisibleIndex = 5;
            this.columnWhenToContact.Width = 254;
            // 
            // columnProvider
            // 
            this.columnProvider.AppearanceCell.Options.UseTextOptions = true;
            this.columnProvider.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnProvider.AppearanceHeader.Options.UseTextOptions = true;
            this.columnProvider.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnProvider.Caption = "Provider";
            this.columnProvider.FieldName = "Provider";
            this.columnProvider.Name = "columnProvider";
            this.columnProvider.Visible = true;
            this.columnProvider.VisibleIndex = 6;
            this.columnProvider.Width = 163;
            // 
            // columnApptType
            // 
            this.columnApptType.AppearanceCell.Options.UseTextOptions = true;
            this.columnApptType.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnApptType.AppearanceHeader.Options.UseTextOptions = true;
            this.columnApptType.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnApptType.Caption = "Appt Type";
            this.columnApptType.FieldName = "ApptType";
            this.columnApptType.Name = "columnApptType";
            this.columnApptType.Visible = true;
            this.columnApptType.VisibleIndex = 7;
            this.columnApptType.Width = 107;
            // 
            // columnLastAppt
            // 
            this.columnLastAppt.AppearanceCell.Options.UseTextOptions = true;
            this.columnLastAppt.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnLastAppt.AppearanceHeader.Options.UseTextOptions = true;
            this.columnLastAppt.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnLastAppt.Caption = "Last Appt";
            this.columnLastAppt.FieldName = "LastAppt";
            this.columnLastAppt.Name = "columnLastAppt";
            this.columnLastAppt.Visible = true;
            this.columnLastAppt.VisibleIndex = 8;
            this.columnLastAppt.Width = 127;
            // 
            // columnNextAppt
            // 
            this.columnNextAppt.AppearanceCell.Options.UseTextOptions = true;
            this.columnNextAppt.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnNextAppt.AppearanceHeader.Options.UseTextOptions = true;
            this.columnNextAppt.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnNextAppt.Caption = "Next Appt";
            this.columnNextAppt.FieldName = "NextAppt";
            this.columnNextAppt.Name = "columnNextAppt";
            this.columnNextAppt.Visible = true;
            this.columnNextAppt.VisibleIndex = 9;
            this.columnNextAppt.Width = 127;
            // 
            // columnConfirm
            // 
            this.columnConfirm.AppearanceCell.Options.UseTextOptions = true;
            this.columnConfirm.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnConfirm.AppearanceHeader.Options.UseTextOptions = true;
            this.columnConfirm.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnConfirm.Caption = "Confirm";
            this.columnConfirm.FieldName = "Confirm";
            this.columnConfirm.Name = "columnConfirm";
            this.columnConfirm.Visible = true;
            this.columnConfirm.VisibleIndex = 10;
            // 
            // columnWork
            // 
            this.columnWork.AppearanceCell.Options.UseTextOptions = true;
            this.columnWork.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnWork.AppearanceHeader.Options.UseTextOptions = true;
            this.columnWork.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnWork.Caption = "Work";
            this.columnWork.ColumnEdit = this.repositoryItemPhoneNumberEdit1;
            this.columnWork.FieldName = "Work";
            this.columnWork.Name = "columnWork";
            this.columnWork.Visible = true;
            this.columnWork.VisibleIndex = 11;
            this.columnWork.Width = 138;
            // 
            // repositoryItemPhoneNumberEdit1
            // 
            this.repositoryItemPhoneNumberEdit1.AutoHeight = false;
            this.repositoryItemPhoneNumberEdit1.Mask.SaveLiteral = false;
            this.repositoryItemPhoneNumberEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemPhoneNumberEdit1.Name = "repositoryItemPhoneNumberEdit1";
            // 
            // columnHome
            // 
            this.columnHome.AppearanceCell.Options.UseTextOptions = true;
            this.columnHome.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnHome.AppearanceHeader.Options.UseTextOptions = true;
            this.columnHome.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnHome.Caption = "Home";
            this.columnHome.ColumnEdit = this.repositoryItemPhoneNumberEdit2;
            this.columnHome.FieldName = "Home";
            this.columnHome.Name = "columnHome";
            this.columnHome.Visible = true;
            this.columnHome.VisibleIndex = 12;
            this.columnHome.Width = 158;
            // 
            // repositoryItemPhoneNumberEdit2
            // 
            this.repositoryItemPhoneNumberEdit2.AutoHeight = false;
            this.repositoryItemPhoneNumberEdit2.Mask.SaveLiteral = false;
            this.repositoryItemPhoneNumberEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemPhoneNumberEdit2.Name = "repositoryItemPhoneNumberEdit2";
            // 
            // columnComments
            // 
            this.columnComments.AppearanceCell.Options.UseTextOptions = true;
            this.columnComments.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnComments.AppearanceHeader.Options.UseTextOptions = true;
            this.columnComments.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.columnComments.Caption = "Comments";
            this.columnComments.FieldName = "Comments";
            this.columnComments.Name = "columnComments";
            this.columnComments.Visible = true;
            this.columnComments.VisibleIndex = 13;
            this.columnComments.Width = 331;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Appearance.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.btnExport.Appearance.Options.UseFont = true;
            this.btnExport.Appearance.Options.UseForeColor = true;
            this.btnExport.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.btnExport.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.btnExport.Location = new global::System.Drawing.Point(921, 689);
            this.btnExport.Name = "btnExport";
            this.btnExport.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.btnExport.Size = new global::System.Drawing.Size(65, 23);
            this.btnExport.TabIndex = 22;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new global::System.EventHandler(this.btnExport_Click);
            // 
            // frmWaitingList
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1145, 729);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.gcWaitList);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.fraFilters);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.cmdClose);
            this.MinimizeBox = false;
            this.Name = "frmWaitingList";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Waiting List of Patients Needing Appointment";
            this.Closed += new global::System.EventHandler(this.Form_Unload);
            this.fraFilters.ResumeLayout(false);
            this.fraFilters.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.cboProvider.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.cboTaskCode.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txtApptDate.Properties.CalendarTimeProperties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txtApptDate.Properties).EndInit();
            this.fraPriority.ResumeLayout(false);
            this.fraReason.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.txtDefaultMonthsBack.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.gcWaitList).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.gvWaitList).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemPhoneNumberEdit1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemPhoneNumberEdit2).EndInit();
            this.ResumeLayout(false);

	}
    private global::DevExpress.XtraEditors.SimpleButton cmdPrint;
    private global::System.Windows.Forms.GroupBox fraFilters;
    private global::DevExpress.XtraEditors.SimpleButton cmdSetDefault;
    private global::System.Windows.Forms.GroupBox fraPriority;
    private global::System.Windows.Forms.CheckBox chkPrLow;
    private global::System.Windows.Forms.CheckBox chkPrHigh;
    private global::System.Windows.Forms.GroupBox fraReason;
    private global::System.Windows.Forms.CheckBox chkConvenientTime;
    private global::System.Windows.Forms.CheckBox chkTreatment;
    private global::DevExpress.XtraEditors.LabelControl lblApptType;
    private global::DevExpress.XtraEditors.LabelControl lblProvider;
    private global::DevExpress.XtraEditors.LabelControl Label2;
    private global::DevExpress.XtraEditors.SimpleButton cmdRefresh;
    private global::DevExpress.XtraEditors.SimpleButton cmdClose;
    private global::DevExpress.XtraEditors.DateEdit txtApptDate;
    private global::DevExpress.XtraGrid.GridControl gcWaitList;
    private global::DevExpress.XtraGrid.Views.Grid.GridView gvWaitList;
    private global::DevExpress.XtraGrid.Columns.GridColumn columnHasAlerts;
    private global::DevExpress.XtraGrid.Columns.GridColumn columnPatsNumber;
    private global::DevExpress.XtraGrid.Columns.GridColumn columnPatient;
    private global::DevExpress.XtraGrid.Columns.GridColumn columnReason;
    private global::DevExpress.XtraGrid.Columns.GridColumn columnPlaced;
    private global::DevExpress.XtraGrid.Columns.GridColumn columnWhenToContact;
    private global::DevExpress.XtraGrid.Columns.GridColumn columnProvider;
    private global::DevExpress.XtraGrid.Columns.GridColumn columnApptType;
    private global::DevExpress.XtraGrid.Columns.GridColumn columnLastAppt;
    private global::DevExpress.XtraGrid.Columns.GridColumn columnConfirm;
    private global::DevExpress.XtraGrid.Columns.GridColumn columnWork;
    private global::DevExpress.XtraGrid.Columns.GridColumn columnHome;
    private global::DevExpress.XtraGrid.Columns.GridColumn columnComments;
    private global::DPMS.Controls.TextEdits.RepositoryItemPhoneNumberEdit repositoryItemPhoneNumberEdit1;
    private global::DPMS.Controls.TextEdits.RepositoryItemPhoneNumberEdit repositoryItemPhoneNumberEdit2;
    private global::DevExpress.XtraGrid.Columns.GridColumn columnNextAppt;
    private global::DevExpress.XtraEditors.LookUpEdit cboTaskCode;
    private global::DevExpress.XtraEditors.LookUpEdit cboProvider;
    private global::System.Windows.Forms.GroupBox groupBox1;
    private global::System.Windows.Forms.CheckBox chkHideCancelled;
    private global::System.Windows.Forms.CheckBox chkHideDns;
    private global::DevExpress.XtraEditors.LabelControl labelControl1;
    private global::DevExpress.XtraEditors.TextEdit txtDefaultMonthsBack;
    private global::DevExpress.XtraEditors.LabelControl labelControl2;
    private global::DevExpress.XtraEditors.SimpleButton btnExport;
}
}
