namespace DPMS.UI.Forms.Maintenance
{
    partial class frmMaintPatientDatabase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintPatientDatabase));
            this.grpMaintPatientDatabase = new DevExpress.XtraEditors.GroupControl();
            this.lblVisible4ys = new DevExpress.XtraEditors.LabelControl();
            this.btnAddNewQuestion = new DevExpress.XtraEditors.SimpleButton();
            this.cboSystem = new DevExpress.XtraEditors.LookUpEdit();
            this.bsController = new System.Windows.Forms.BindingSource();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.grpEditAdd = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtEditAddOrder = new DevExpress.XtraEditors.TextEdit();
            this.bsQuestion = new System.Windows.Forms.BindingSource();
            this.btnEditAddSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.grpChoices = new DevExpress.XtraEditors.GroupControl();
            this.btnAddChoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteChoice = new DevExpress.XtraEditors.SimpleButton();
            this.grdChoices = new DevExpress.XtraGrid.GridControl();
            this.bsChoicesAnswers = new System.Windows.Forms.BindingSource();
            this.gvChoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCboAnswerText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCboFieldID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkEditAddEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.rdoEditAddQuestionType = new DevExpress.XtraEditors.RadioGroup();
            this.txtEditAddQuestion = new DevExpress.XtraEditors.TextEdit();
            this.txtEditAddNewCategory = new DevExpress.XtraEditors.TextEdit();
            this.cboEditAddCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grdQuestions = new DevExpress.XtraGrid.GridControl();
            this.bsQuestions = new System.Windows.Forms.BindingSource();
            this.gvQuestions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFieldOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnswerType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricboAnswerTypes = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colFieldDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.systemsBindingSource = new System.Windows.Forms.BindingSource();
            this.epQuestion = new DPMS.UI.UserControls.BackgroundColorErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.grpMaintPatientDatabase)).BeginInit();
            this.grpMaintPatientDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEditAdd)).BeginInit();
            this.grpEditAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditAddOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChoices)).BeginInit();
            this.grpChoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdChoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsChoicesAnswers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditAddEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoEditAddQuestionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditAddQuestion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditAddNewCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEditAddCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuestions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuestions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQuestions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricboAnswerTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMaintPatientDatabase
            // 
            this.grpMaintPatientDatabase.CaptionImage = ((System.Drawing.Image)(resources.GetObject("grpMaintPatientDatabase.CaptionImage")));
            this.grpMaintPatientDatabase.Controls.Add(this.lblVisible4ys);
            this.grpMaintPatientDatabase.Controls.Add(this.btnAddNewQuestion);
            this.grpMaintPatientDatabase.Controls.Add(this.cboSystem);
            this.grpMaintPatientDatabase.Controls.Add(this.btnClose);
            this.grpMaintPatientDatabase.Controls.Add(this.grpEditAdd);
            this.grpMaintPatientDatabase.Controls.Add(this.labelControl1);
            this.grpMaintPatientDatabase.Controls.Add(this.grdQuestions);
            this.grpMaintPatientDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.epQuestion.SetErrorBackColor(this.grpMaintPatientDatabase, System.Drawing.Color.MistyRose);
            this.grpMaintPatientDatabase.Location = new System.Drawing.Point(0, 0);
            this.grpMaintPatientDatabase.Name = "grpMaintPatientDatabase";
            this.grpMaintPatientDatabase.Size = new System.Drawing.Size(984, 600);
            this.grpMaintPatientDatabase.TabIndex = 0;
            this.grpMaintPatientDatabase.Text = "Patient Database Maintenance";
            // 
            // lblVisible4ys
            // 
            this.lblVisible4ys.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVisible4ys.Appearance.ForeColor = System.Drawing.Color.Red;
            this.epQuestion.SetErrorBackColor(this.lblVisible4ys, System.Drawing.Color.MistyRose);
            this.lblVisible4ys.Location = new System.Drawing.Point(400, 47);
            this.lblVisible4ys.Name = "lblVisible4ys";
            this.lblVisible4ys.Size = new System.Drawing.Size(301, 13);
            this.lblVisible4ys.TabIndex = 6;
            this.lblVisible4ys.Text = "Online Services entries will be visible on 4YourService";
            // 
            // btnAddNewQuestion
            // 
            this.epQuestion.SetErrorBackColor(this.btnAddNewQuestion, System.Drawing.Color.MistyRose);
            this.btnAddNewQuestion.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNewQuestion.Image")));
            this.btnAddNewQuestion.Location = new System.Drawing.Point(859, 41);
            this.btnAddNewQuestion.Name = "btnAddNewQuestion";
            this.btnAddNewQuestion.Size = new System.Drawing.Size(120, 23);
            this.btnAddNewQuestion.TabIndex = 3;
            this.btnAddNewQuestion.Text = "&Add New Question";
            this.btnAddNewQuestion.Click += new System.EventHandler(this.btnAddNewQuestion_Click);
            // 
            // cboSystem
            // 
            this.cboSystem.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsController, "System", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.epQuestion.SetErrorBackColor(this.cboSystem, System.Drawing.Color.MistyRose);
            this.cboSystem.Location = new System.Drawing.Point(101, 43);
            this.cboSystem.Name = "cboSystem";
            this.cboSystem.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboSystem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSystem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "System", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.cboSystem.Properties.DisplayMember = "Key";
            this.cboSystem.Properties.NullText = "";
            this.cboSystem.Properties.NullValuePrompt = "Select a System...";
            this.cboSystem.Properties.NullValuePromptShowForEmptyValue = true;
            this.cboSystem.Properties.ShowFooter = false;
            this.cboSystem.Properties.ShowHeader = false;
            this.cboSystem.Properties.ValueMember = "Value";
            this.cboSystem.Size = new System.Drawing.Size(141, 20);
            this.cboSystem.TabIndex = 2;
            this.cboSystem.EditValueChanged += new System.EventHandler(this.cboSystem_EditValueChanged);
            // 
            // bsController
            // 
            this.bsController.DataSource = typeof(DPMS.Business.Maint.Controllers.MaintPatientDatabaseController);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.epQuestion.SetErrorBackColor(this.btnClose, System.Drawing.Color.MistyRose);
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(904, 572);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpEditAdd
            // 
            this.grpEditAdd.Controls.Add(this.labelControl4);
            this.grpEditAdd.Controls.Add(this.txtEditAddOrder);
            this.grpEditAdd.Controls.Add(this.btnEditAddSave);
            this.grpEditAdd.Controls.Add(this.labelControl6);
            this.grpEditAdd.Controls.Add(this.labelControl5);
            this.grpEditAdd.Controls.Add(this.grpChoices);
            this.grpEditAdd.Controls.Add(this.labelControl3);
            this.grpEditAdd.Controls.Add(this.labelControl2);
            this.grpEditAdd.Controls.Add(this.chkEditAddEnabled);
            this.grpEditAdd.Controls.Add(this.rdoEditAddQuestionType);
            this.grpEditAdd.Controls.Add(this.txtEditAddQuestion);
            this.grpEditAdd.Controls.Add(this.txtEditAddNewCategory);
            this.grpEditAdd.Controls.Add(this.cboEditAddCategory);
            this.epQuestion.SetErrorBackColor(this.grpEditAdd, System.Drawing.Color.MistyRose);
            this.grpEditAdd.Location = new System.Drawing.Point(5, 325);
            this.grpEditAdd.Name = "grpEditAdd";
            this.grpEditAdd.Size = new System.Drawing.Size(974, 241);
            this.grpEditAdd.TabIndex = 0;
            this.grpEditAdd.Text = "Edit/Add";
            // 
            // labelControl4
            // 
            this.epQuestion.SetErrorBackColor(this.labelControl4, System.Drawing.Color.MistyRose);
            this.labelControl4.Location = new System.Drawing.Point(5, 177);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(28, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Order";
            // 
            // txtEditAddOrder
            // 
            this.txtEditAddOrder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsQuestion, "FieldOrder", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.epQuestion.SetErrorBackColor(this.txtEditAddOrder, System.Drawing.Color.MistyRose);
            this.txtEditAddOrder.Location = new System.Drawing.Point(100, 174);
            this.txtEditAddOrder.Name = "txtEditAddOrder";
            this.txtEditAddOrder.Size = new System.Drawing.Size(53, 20);
            this.txtEditAddOrder.TabIndex = 10;
            // 
            // bsQuestion
            // 
            this.bsQuestion.DataSource = typeof(DPMS.Business.Personal.TPDField);
            // 
            // btnEditAddSave
            // 
            this.epQuestion.SetErrorBackColor(this.btnEditAddSave, System.Drawing.Color.MistyRose);
            this.btnEditAddSave.Image = ((System.Drawing.Image)(resources.GetObject("btnEditAddSave.Image")));
            this.btnEditAddSave.Location = new System.Drawing.Point(274, 208);
            this.btnEditAddSave.Name = "btnEditAddSave";
            this.btnEditAddSave.Size = new System.Drawing.Size(120, 23);
            this.btnEditAddSave.TabIndex = 6;
            this.btnEditAddSave.Text = "&Save Question";
            this.btnEditAddSave.Click += new System.EventHandler(this.btnEditAddSave_Click);
            // 
            // labelControl6
            // 
            this.epQuestion.SetErrorBackColor(this.labelControl6, System.Drawing.Color.MistyRose);
            this.labelControl6.Location = new System.Drawing.Point(5, 80);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(43, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Question";
            // 
            // labelControl5
            // 
            this.epQuestion.SetErrorBackColor(this.labelControl5, System.Drawing.Color.MistyRose);
            this.labelControl5.Location = new System.Drawing.Point(5, 107);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Question Type";
            // 
            // grpChoices
            // 
            this.grpChoices.Controls.Add(this.btnAddChoice);
            this.grpChoices.Controls.Add(this.btnDeleteChoice);
            this.grpChoices.Controls.Add(this.grdChoices);
            this.epQuestion.SetErrorBackColor(this.grpChoices, System.Drawing.Color.MistyRose);
            this.grpChoices.Location = new System.Drawing.Point(401, 27);
            this.grpChoices.Name = "grpChoices";
            this.grpChoices.Size = new System.Drawing.Size(566, 209);
            this.grpChoices.TabIndex = 0;
            this.grpChoices.Text = "Choices";
            // 
            // btnAddChoice
            // 
            this.btnAddChoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.epQuestion.SetErrorBackColor(this.btnAddChoice, System.Drawing.Color.MistyRose);
            this.btnAddChoice.Image = ((System.Drawing.Image)(resources.GetObject("btnAddChoice.Image")));
            this.btnAddChoice.Location = new System.Drawing.Point(315, 181);
            this.btnAddChoice.Name = "btnAddChoice";
            this.btnAddChoice.Size = new System.Drawing.Size(120, 23);
            this.btnAddChoice.TabIndex = 1;
            this.btnAddChoice.Text = "&Add Choice";
            this.btnAddChoice.Click += new System.EventHandler(this.btnAddChoice_Click);
            // 
            // btnDeleteChoice
            // 
            this.btnDeleteChoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.epQuestion.SetErrorBackColor(this.btnDeleteChoice, System.Drawing.Color.MistyRose);
            this.btnDeleteChoice.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteChoice.Image")));
            this.btnDeleteChoice.Location = new System.Drawing.Point(441, 181);
            this.btnDeleteChoice.Name = "btnDeleteChoice";
            this.btnDeleteChoice.Size = new System.Drawing.Size(120, 23);
            this.btnDeleteChoice.TabIndex = 2;
            this.btnDeleteChoice.Text = "&Delete Choice";
            this.btnDeleteChoice.Click += new System.EventHandler(this.btnDeleteChoice_Click);
            // 
            // grdChoices
            // 
            this.grdChoices.DataSource = this.bsChoicesAnswers;
            this.grdChoices.Dock = System.Windows.Forms.DockStyle.Top;
            this.epQuestion.SetErrorBackColor(this.grdChoices, System.Drawing.Color.MistyRose);
            this.grdChoices.Location = new System.Drawing.Point(2, 21);
            this.grdChoices.MainView = this.gvChoices;
            this.grdChoices.Name = "grdChoices";
            this.grdChoices.Size = new System.Drawing.Size(562, 154);
            this.grdChoices.TabIndex = 0;
            this.grdChoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvChoices});
            // 
            // bsChoicesAnswers
            // 
            this.bsChoicesAnswers.DataSource = typeof(DPMS.Business.Personal.TPDcboAnswer);
            // 
            // gvChoices
            // 
            this.gvChoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCboAnswerText,
            this.colCboFieldID});
            this.gvChoices.GridControl = this.grdChoices;
            this.gvChoices.Name = "gvChoices";
            this.gvChoices.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvChoices.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvChoices.OptionsNavigation.AutoFocusNewRow = true;
            this.gvChoices.OptionsView.ShowColumnHeaders = false;
            this.gvChoices.OptionsView.ShowGroupPanel = false;
            // 
            // colCboAnswerText
            // 
            this.colCboAnswerText.Caption = "Choice";
            this.colCboAnswerText.FieldName = "CboAnswerText";
            this.colCboAnswerText.Name = "colCboAnswerText";
            this.colCboAnswerText.Visible = true;
            this.colCboAnswerText.VisibleIndex = 0;
            // 
            // colCboFieldID
            // 
            this.colCboFieldID.FieldName = "CboFieldID";
            this.colCboFieldID.Name = "colCboFieldID";
            // 
            // labelControl3
            // 
            this.epQuestion.SetErrorBackColor(this.labelControl3, System.Drawing.Color.MistyRose);
            this.labelControl3.Location = new System.Drawing.Point(41, 50);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(158, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "...or enter a new category name";
            // 
            // labelControl2
            // 
            this.epQuestion.SetErrorBackColor(this.labelControl2, System.Drawing.Color.MistyRose);
            this.labelControl2.Location = new System.Drawing.Point(5, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(93, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Choose a Category";
            // 
            // chkEditAddEnabled
            // 
            this.chkEditAddEnabled.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsQuestion, "Enabled", true));
            this.epQuestion.SetErrorBackColor(this.chkEditAddEnabled, System.Drawing.Color.MistyRose);
            this.chkEditAddEnabled.Location = new System.Drawing.Point(3, 200);
            this.chkEditAddEnabled.Name = "chkEditAddEnabled";
            this.chkEditAddEnabled.Properties.Caption = "Enabled?";
            this.chkEditAddEnabled.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkEditAddEnabled.Size = new System.Drawing.Size(113, 19);
            this.chkEditAddEnabled.TabIndex = 5;
            // 
            // rdoEditAddQuestionType
            // 
            this.rdoEditAddQuestionType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsQuestion, "FieldDataType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.epQuestion.SetErrorBackColor(this.rdoEditAddQuestionType, System.Drawing.Color.MistyRose);
            this.rdoEditAddQuestionType.Location = new System.Drawing.Point(100, 99);
            this.rdoEditAddQuestionType.Name = "rdoEditAddQuestionType";
            this.rdoEditAddQuestionType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Fill in the Blank"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Yes/No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Multiple Choice")});
            this.rdoEditAddQuestionType.Size = new System.Drawing.Size(141, 69);
            this.rdoEditAddQuestionType.TabIndex = 4;
            this.rdoEditAddQuestionType.EditValueChanged += new System.EventHandler(this.rdoEditAddQuestionType_EditValueChanged);
            // 
            // txtEditAddQuestion
            // 
            this.txtEditAddQuestion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsQuestion, "FieldName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.epQuestion.SetErrorBackColor(this.txtEditAddQuestion, System.Drawing.Color.MistyRose);
            this.txtEditAddQuestion.Location = new System.Drawing.Point(100, 73);
            this.txtEditAddQuestion.Name = "txtEditAddQuestion";
            this.txtEditAddQuestion.Size = new System.Drawing.Size(295, 20);
            this.txtEditAddQuestion.TabIndex = 3;
            // 
            // txtEditAddNewCategory
            // 
            this.epQuestion.SetErrorBackColor(this.txtEditAddNewCategory, System.Drawing.Color.MistyRose);
            this.txtEditAddNewCategory.Location = new System.Drawing.Point(205, 47);
            this.txtEditAddNewCategory.Name = "txtEditAddNewCategory";
            this.txtEditAddNewCategory.Size = new System.Drawing.Size(190, 20);
            this.txtEditAddNewCategory.TabIndex = 2;
            // 
            // cboEditAddCategory
            // 
            this.cboEditAddCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsQuestion, "GroupName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.epQuestion.SetErrorBackColor(this.cboEditAddCategory, System.Drawing.Color.MistyRose);
            this.cboEditAddCategory.Location = new System.Drawing.Point(104, 24);
            this.cboEditAddCategory.Name = "cboEditAddCategory";
            this.cboEditAddCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEditAddCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Category")});
            this.cboEditAddCategory.Properties.DisplayMember = "Key";
            this.cboEditAddCategory.Properties.NullText = "";
            this.cboEditAddCategory.Properties.ShowFooter = false;
            this.cboEditAddCategory.Properties.ShowHeader = false;
            this.cboEditAddCategory.Properties.ValueMember = "Value";
            this.cboEditAddCategory.Size = new System.Drawing.Size(137, 20);
            this.cboEditAddCategory.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.epQuestion.SetErrorBackColor(this.labelControl1, System.Drawing.Color.MistyRose);
            this.labelControl1.Location = new System.Drawing.Point(12, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(83, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Choose a System";
            // 
            // grdQuestions
            // 
            this.grdQuestions.DataSource = this.bsQuestions;
            this.epQuestion.SetErrorBackColor(this.grdQuestions, System.Drawing.Color.MistyRose);
            this.grdQuestions.Location = new System.Drawing.Point(5, 69);
            this.grdQuestions.MainView = this.gvQuestions;
            this.grdQuestions.Name = "grdQuestions";
            this.grdQuestions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricboAnswerTypes});
            this.grdQuestions.Size = new System.Drawing.Size(974, 250);
            this.grdQuestions.TabIndex = 4;
            this.grdQuestions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvQuestions});
            // 
            // bsQuestions
            // 
            this.bsQuestions.DataMember = "Questions";
            this.bsQuestions.DataSource = this.bsController;
            // 
            // gvQuestions
            // 
            this.gvQuestions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFieldOrder,
            this.colFieldName,
            this.colGroupName,
            this.colAnswerType,
            this.colFieldDeleted});
            this.gvQuestions.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvQuestions.GridControl = this.grdQuestions;
            this.gvQuestions.Name = "gvQuestions";
            this.gvQuestions.OptionsBehavior.Editable = false;
            this.gvQuestions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvQuestions.OptionsView.ShowGroupPanel = false;
            this.gvQuestions.OptionsView.ShowIndicator = false;
            this.gvQuestions.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvQuestions_RowClick);
            // 
            // colFieldOrder
            // 
            this.colFieldOrder.Caption = "Order";
            this.colFieldOrder.FieldName = "FieldOrder";
            this.colFieldOrder.Name = "colFieldOrder";
            this.colFieldOrder.OptionsColumn.FixedWidth = true;
            this.colFieldOrder.Visible = true;
            this.colFieldOrder.VisibleIndex = 0;
            this.colFieldOrder.Width = 40;
            // 
            // colFieldName
            // 
            this.colFieldName.Caption = "Question";
            this.colFieldName.FieldName = "FieldName";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 1;
            this.colFieldName.Width = 659;
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "Category";
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsColumn.FixedWidth = true;
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 2;
            this.colGroupName.Width = 150;
            // 
            // colAnswerType
            // 
            this.colAnswerType.Caption = "Question Type";
            this.colAnswerType.ColumnEdit = this.ricboAnswerTypes;
            this.colAnswerType.FieldName = "FieldDataType";
            this.colAnswerType.Name = "colAnswerType";
            this.colAnswerType.OptionsColumn.FixedWidth = true;
            this.colAnswerType.Visible = true;
            this.colAnswerType.VisibleIndex = 3;
            this.colAnswerType.Width = 150;
            // 
            // ricboAnswerTypes
            // 
            this.ricboAnswerTypes.AutoHeight = false;
            this.ricboAnswerTypes.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.ricboAnswerTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricboAnswerTypes.DisplayMember = "Key";
            this.ricboAnswerTypes.Name = "ricboAnswerTypes";
            this.ricboAnswerTypes.NullText = "";
            this.ricboAnswerTypes.ShowFooter = false;
            this.ricboAnswerTypes.ShowHeader = false;
            this.ricboAnswerTypes.ValueMember = "Value";
            // 
            // colFieldDeleted
            // 
            this.colFieldDeleted.Caption = "Enabled?";
            this.colFieldDeleted.FieldName = "Enabled";
            this.colFieldDeleted.Name = "colFieldDeleted";
            this.colFieldDeleted.OptionsColumn.FixedWidth = true;
            this.colFieldDeleted.Visible = true;
            this.colFieldDeleted.VisibleIndex = 4;
            this.colFieldDeleted.Width = 50;
            // 
            // systemsBindingSource
            // 
            this.systemsBindingSource.DataMember = "Systems";
            this.systemsBindingSource.DataSource = this.bsController;
            // 
            // epQuestion
            // 
            this.epQuestion.ContainerControl = this;
            this.epQuestion.DataSource = this.bsQuestion;
            this.epQuestion.DefaultErrorColor = System.Drawing.Color.MistyRose;
            this.epQuestion.DefaultWarningColor = System.Drawing.Color.LemonChiffon;
            this.epQuestion.ShowErrorsImmediately = false;
            // 
            // frmMaintPatientDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 600);
            this.ControlBox = false;
            this.Controls.Add(this.grpMaintPatientDatabase);
            this.epQuestion.SetErrorBackColor(this, System.Drawing.Color.MistyRose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMaintPatientDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Patient Database Maintenance";
            this.Load += new System.EventHandler(this.frmMaintPatientDatabase_Load);
            this.Shown += new System.EventHandler(this.frmMaintPatientDatabase_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grpMaintPatientDatabase)).EndInit();
            this.grpMaintPatientDatabase.ResumeLayout(false);
            this.grpMaintPatientDatabase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEditAdd)).EndInit();
            this.grpEditAdd.ResumeLayout(false);
            this.grpEditAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditAddOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChoices)).EndInit();
            this.grpChoices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdChoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsChoicesAnswers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditAddEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoEditAddQuestionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditAddQuestion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditAddNewCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEditAddCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuestions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuestions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQuestions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricboAnswerTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpMaintPatientDatabase;
        private DevExpress.XtraEditors.GroupControl grpEditAdd;
        private DevExpress.XtraEditors.GroupControl grpChoices;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl grdQuestions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvQuestions;
        private DevExpress.XtraEditors.LookUpEdit cboEditAddCategory;
        private DevExpress.XtraGrid.GridControl grdChoices;
        private DevExpress.XtraGrid.Views.Grid.GridView gvChoices;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkEditAddEnabled;
        private DevExpress.XtraEditors.RadioGroup rdoEditAddQuestionType;
        private DevExpress.XtraEditors.TextEdit txtEditAddQuestion;
        private DevExpress.XtraEditors.TextEdit txtEditAddNewCategory;
        private System.Windows.Forms.BindingSource bsController;
        private System.Windows.Forms.BindingSource systemsBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.BindingSource bsQuestions;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colAnswerType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ricboAnswerTypes;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldDeleted;
        private DevExpress.XtraEditors.LookUpEdit cboSystem;
        private System.Windows.Forms.BindingSource bsQuestion;
        private DevExpress.XtraEditors.SimpleButton btnAddNewQuestion;
        private DevExpress.XtraEditors.SimpleButton btnEditAddSave;
        private System.Windows.Forms.BindingSource bsChoicesAnswers;
        private DevExpress.XtraGrid.Columns.GridColumn colCboAnswerText;
        private DevExpress.XtraEditors.SimpleButton btnAddChoice;
        private DevExpress.XtraEditors.SimpleButton btnDeleteChoice;
        private DevExpress.XtraGrid.Columns.GridColumn colCboFieldID;
        private DPMS.UI.UserControls.BackgroundColorErrorProvider epQuestion;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtEditAddOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraEditors.LabelControl lblVisible4ys;
    }
}
