namespace DPMS.UI
{
    partial class frmClinicalCharting
    {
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
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblNotesTitle = new DevExpress.XtraEditors.LabelControl();
            this._lblNotes_1 = new DevExpress.XtraEditors.LabelControl();
            this._lblNotes_0 = new DevExpress.XtraEditors.LabelControl();
            this.lblRecallStatus = new DevExpress.XtraEditors.LabelControl();
            this._lblRecall_0 = new DevExpress.XtraEditors.LabelControl();
            this._lblRecall_1 = new DevExpress.XtraEditors.LabelControl();
            this.lblGender = new DevExpress.XtraEditors.LabelControl();
            this.lblBirthDate = new DevExpress.XtraEditors.LabelControl();
            this.lblAge = new DevExpress.XtraEditors.LabelControl();
            this.lblGenderData = new DevExpress.XtraEditors.LabelControl();
            this.lblBirthDateData = new DevExpress.XtraEditors.LabelControl();
            this.lblAgeData = new DevExpress.XtraEditors.LabelControl();
            this.lblBP = new DevExpress.XtraEditors.LabelControl();
            this.lblBPData = new DevExpress.XtraEditors.LabelControl();
            this._txtTabBox_2 = new System.Windows.Forms.TextBox();
            this._txtTabBox_3 = new System.Windows.Forms.TextBox();
            this._txtTabBox_1 = new System.Windows.Forms.TextBox();
            this._txtTabBox_4 = new System.Windows.Forms.TextBox();
            this._ImgTabBox_4 = new System.Windows.Forms.PictureBox();
            this._ImgTabBox_1 = new System.Windows.Forms.PictureBox();
            this._ImgTabBox_3 = new System.Windows.Forms.PictureBox();
            this._ImgTabBox_2 = new System.Windows.Forms.PictureBox();
            this.tabControlTreatment = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageTreatmentPlan = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageTreatmentHistory = new DevExpress.XtraTab.XtraTabPage();
            this.gridChart = new DevExpress.XtraGrid.GridControl();
            this.gvTreatmentPlan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.StatusCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TxNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Date = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Procedure = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Tooth = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Surface = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Provider = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Status = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Visit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PropDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RecallDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Amount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ApptDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Color = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ApptID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.VisitNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.plnCommands = new System.Windows.Forms.Panel();
            this.btnUndoComplete = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteTx = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.gridHistory = new DevExpress.XtraGrid.GridControl();
            this.gvTreatmentHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.historyStatusCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyTxNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyProcedure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historySurface = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyProvider = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyVisit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyPropDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyRecallDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyApptDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historyColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTip3 = new System.Windows.Forms.ToolTip(this.components);
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Comments = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DentalReference = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DetailComments = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.historyCodeLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.historyProcedureLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.treatmentPlan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.printTreatment = new System.Windows.Forms.ToolStripMenuItem();
            this.generateEstimate = new System.Windows.Forms.ToolStripMenuItem();
            this.preAuthNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.markedAsPreExisting = new System.Windows.Forms.ToolStripMenuItem();
            this.IsEstimate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.historyProviderLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.historyApptDateLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.historyStatusLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.historyRecallDateLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.amendNotes = new System.Windows.Forms.ToolStripMenuItem();
            this.viewNotes = new System.Windows.Forms.ToolStripMenuItem();
            this.editTreatment = new System.Windows.Forms.ToolStripMenuItem();
            this.voidTreatment = new System.Windows.Forms.ToolStripMenuItem();
            this.gvComments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ChildTxComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treatmentCodeLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.treatmentProcedureLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.treatmentProviderLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.treatmentStatusLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tcApptDateLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gvHistoryComments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.HistoryComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDtmodfd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnScheduleAppt = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeclined = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnscheduled = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNewPlan = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditPlan = new DevExpress.XtraEditors.SimpleButton();
            this.btnPropose = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewNotes = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditNotes = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewNotes = new DevExpress.XtraEditors.SimpleButton();
            this.btnArchive = new DevExpress.XtraEditors.SimpleButton();
            this.btnCompleted = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.tabToothChart = new DevExpress.XtraTab.XtraTabPage();
            this.btnTCFuture = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCCurrent = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCShowAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCPermanent = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCPrimary = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.btnTCRotatePlus = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCLabialTipPlus = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCRotateMinus = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCLabialTipMinus = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCMesialTipPlus = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCMesialTipMinus = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCLabialPlus = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCLabialMinus = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCOcclusalPlus = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCOcclusalMinus = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCMesialPlus = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCMesialMinus = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCMissing = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCNotMissing = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnTCSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.mnuTxNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTxnumberSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.grpTxEntry = new DevExpress.XtraEditors.GroupControl();
            this.btnTxEntry = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl13 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup6 = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl12 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup5 = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup3 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup4 = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl14 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup8 = new DevExpress.XtraEditors.RadioGroup();
            this.tcChart = new DPMS.Controls.Charting.TxEntryChart();
            this.btnToggleFracture = new DevExpress.XtraEditors.SimpleButton();
            this.btnToggleLoose = new DevExpress.XtraEditors.SimpleButton();
            this.btnToggleWatch = new DevExpress.XtraEditors.SimpleButton();
            this.chkShowPreExisting = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowTxHistory = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowTxPlan = new DevExpress.XtraEditors.CheckEdit();
            this.bsTxEntry = new System.Windows.Forms.BindingSource(this.components);
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcQuadrant = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcHistoryQuadrant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddSnapshotToFileCabinet = new DevExpress.XtraEditors.SimpleButton();
            this.historyDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnNotePrint = new DevExpress.XtraEditors.SimpleButton();
            this.lblSecondaryInsurance = new DevExpress.XtraEditors.LabelControl();
            this.lblSecondaryInsurance_Name = new DevExpress.XtraEditors.LabelControl();
            this.lblPrimaryInsurance = new DevExpress.XtraEditors.LabelControl();
            this.lblPrimaryInsurance_Name = new DevExpress.XtraEditors.LabelControl();
            this.tabControlTreatment.SuspendLayout();
            this.tabPageTreatmentPlan.SuspendLayout();
            this.tabPageTreatmentHistory.SuspendLayout();
            this.plnCommands.SuspendLayout();
            this.panel2.SuspendLayout();
            this.treatmentPlan.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.groupControl4.SuspendLayout();
            this.tabToothChart.SuspendLayout();
            this.groupControl7.SuspendLayout();
            this.groupControl6.SuspendLayout();
            this.groupControl5.SuspendLayout();
            this.groupControl8.SuspendLayout();
            this.grpTxEntry.SuspendLayout();
            this.groupControl9.SuspendLayout();
            this.groupControl10.SuspendLayout();
            this.groupControl13.SuspendLayout();
            this.groupControl12.SuspendLayout();
            this.groupControl11.SuspendLayout();
            this.groupControl14.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTip1
            // 
            // 
            // lblNotesTitle
            // 
            this.lblNotesTitle.Location = new System.Drawing.Point(8, 8);
            this.lblNotesTitle.Size = new System.Drawing.Size(120, 13);
            this.lblNotesTitle.Name = "lblNotesTitle";
            this.lblNotesTitle.TabIndex = 1;
            this.lblNotesTitle.Text = "Notes Title";
            // 
            // _lblNotes_1
            // 
            this._lblNotes_1.Location = new System.Drawing.Point(136, 8);
            this._lblNotes_1.Size = new System.Drawing.Size(120, 13);
            this._lblNotes_1.Name = "_lblNotes_1";
            this._lblNotes_1.TabIndex = 2;
            this._lblNotes_1.Text = "Notes 1";
            // 
            // _lblNotes_0
            // 
            this._lblNotes_0.Location = new System.Drawing.Point(264, 8);
            this._lblNotes_0.Size = new System.Drawing.Size(120, 13);
            this._lblNotes_0.Name = "_lblNotes_0";
            this._lblNotes_0.TabIndex = 3;
            this._lblNotes_0.Text = "Notes 0";
            // 
            // lblRecallStatus
            // 
            this.lblRecallStatus.Location = new System.Drawing.Point(392, 8);
            this.lblRecallStatus.Size = new System.Drawing.Size(120, 13);
            this.lblRecallStatus.Name = "lblRecallStatus";
            this.lblRecallStatus.TabIndex = 4;
            this.lblRecallStatus.Text = "Recall Status";
            // 
            // _lblRecall_0
            // 
            this._lblRecall_0.Location = new System.Drawing.Point(520, 8);
            this._lblRecall_0.Size = new System.Drawing.Size(120, 13);
            this._lblRecall_0.Name = "_lblRecall_0";
            this._lblRecall_0.TabIndex = 5;
            this._lblRecall_0.Text = "Recall 0";
            // 
            // _lblRecall_1
            // 
            this._lblRecall_1.Location = new System.Drawing.Point(648, 8);
            this._lblRecall_1.Size = new System.Drawing.Size(120, 13);
            this._lblRecall_1.Name = "_lblRecall_1";
            this._lblRecall_1.TabIndex = 6;
            this._lblRecall_1.Text = "Recall 1";
            // 
            // lblGender
            // 
            this.lblGender.Location = new System.Drawing.Point(776, 8);
            this.lblGender.Size = new System.Drawing.Size(120, 13);
            this.lblGender.Name = "lblGender";
            this.lblGender.TabIndex = 7;
            this.lblGender.Text = "Gender";
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Location = new System.Drawing.Point(8, 27);
            this.lblBirthDate.Size = new System.Drawing.Size(120, 13);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.TabIndex = 8;
            this.lblBirthDate.Text = "Birth Date";
            // 
            // lblAge
            // 
            this.lblAge.Location = new System.Drawing.Point(136, 27);
            this.lblAge.Size = new System.Drawing.Size(120, 13);
            this.lblAge.Name = "lblAge";
            this.lblAge.TabIndex = 9;
            this.lblAge.Text = "Age";
            // 
            // lblGenderData
            // 
            this.lblGenderData.Location = new System.Drawing.Point(264, 27);
            this.lblGenderData.Size = new System.Drawing.Size(120, 13);
            this.lblGenderData.Name = "lblGenderData";
            this.lblGenderData.TabIndex = 10;
            this.lblGenderData.Text = "Gender Data";
            // 
            // lblBirthDateData
            // 
            this.lblBirthDateData.Location = new System.Drawing.Point(392, 27);
            this.lblBirthDateData.Size = new System.Drawing.Size(120, 13);
            this.lblBirthDateData.Name = "lblBirthDateData";
            this.lblBirthDateData.TabIndex = 11;
            this.lblBirthDateData.Text = "Birth Date Data";
            // 
            // lblAgeData
            // 
            this.lblAgeData.Location = new System.Drawing.Point(520, 27);
            this.lblAgeData.Size = new System.Drawing.Size(120, 13);
            this.lblAgeData.Name = "lblAgeData";
            this.lblAgeData.TabIndex = 12;
            this.lblAgeData.Text = "Age Data";
            // 
            // lblBP
            // 
            this.lblBP.Location = new System.Drawing.Point(648, 27);
            this.lblBP.Size = new System.Drawing.Size(120, 13);
            this.lblBP.Name = "lblBP";
            this.lblBP.TabIndex = 13;
            this.lblBP.Text = "BP";
            // 
            // lblBPData
            // 
            this.lblBPData.Location = new System.Drawing.Point(776, 27);
            this.lblBPData.Size = new System.Drawing.Size(120, 13);
            this.lblBPData.Name = "lblBPData";
            this.lblBPData.TabIndex = 14;
            this.lblBPData.Text = "BP Data";
            // 
            // _txtTabBox_2
            // 
            this._txtTabBox_2.Location = new System.Drawing.Point(8, 46);
            this._txtTabBox_2.Size = new System.Drawing.Size(150, 20);
            this._txtTabBox_2.Name = "_txtTabBox_2";
            this._txtTabBox_2.TabIndex = 15;
            this._txtTabBox_2.Click += new System.EventHandler(this.txtTabBox_Click);
            // 
            // _txtTabBox_3
            // 
            this._txtTabBox_3.Location = new System.Drawing.Point(166, 46);
            this._txtTabBox_3.Size = new System.Drawing.Size(150, 20);
            this._txtTabBox_3.Name = "_txtTabBox_3";
            this._txtTabBox_3.TabIndex = 16;
            this._txtTabBox_3.Click += new System.EventHandler(this.txtTabBox_Click);
            // 
            // _txtTabBox_1
            // 
            this._txtTabBox_1.Location = new System.Drawing.Point(324, 46);
            this._txtTabBox_1.Size = new System.Drawing.Size(150, 20);
            this._txtTabBox_1.Name = "_txtTabBox_1";
            this._txtTabBox_1.TabIndex = 17;
            this._txtTabBox_1.Click += new System.EventHandler(this.txtTabBox_Click);
            // 
            // _txtTabBox_4
            // 
            this._txtTabBox_4.Location = new System.Drawing.Point(482, 46);
            this._txtTabBox_4.Size = new System.Drawing.Size(150, 20);
            this._txtTabBox_4.Name = "_txtTabBox_4";
            this._txtTabBox_4.TabIndex = 18;
            this._txtTabBox_4.Click += new System.EventHandler(this.txtTabBox_Click);
            // 
            // _ImgTabBox_4
            // 
            this._ImgTabBox_4.Location = new System.Drawing.Point(640, 46);
            this._ImgTabBox_4.Size = new System.Drawing.Size(20, 20);
            this._ImgTabBox_4.Name = "_ImgTabBox_4";
            this._ImgTabBox_4.TabIndex = 19;
            // 
            // _ImgTabBox_1
            // 
            this._ImgTabBox_1.Location = new System.Drawing.Point(668, 46);
            this._ImgTabBox_1.Size = new System.Drawing.Size(20, 20);
            this._ImgTabBox_1.Name = "_ImgTabBox_1";
            this._ImgTabBox_1.TabIndex = 20;
            // 
            // _ImgTabBox_3
            // 
            this._ImgTabBox_3.Location = new System.Drawing.Point(696, 46);
            this._ImgTabBox_3.Size = new System.Drawing.Size(20, 20);
            this._ImgTabBox_3.Name = "_ImgTabBox_3";
            this._ImgTabBox_3.TabIndex = 21;
            // 
            // _ImgTabBox_2
            // 
            this._ImgTabBox_2.Location = new System.Drawing.Point(724, 46);
            this._ImgTabBox_2.Size = new System.Drawing.Size(20, 20);
            this._ImgTabBox_2.Name = "_ImgTabBox_2";
            this._ImgTabBox_2.TabIndex = 22;
            // 
            // tabControlTreatment
            // 
            this.tabControlTreatment.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.tabPageTreatmentPlan, this.tabPageTreatmentHistory, this.tabToothChart});
            this.tabControlTreatment.SelectedTabPage = this.tabPageTreatmentPlan;
            this.tabControlTreatment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlTreatment.Location = new System.Drawing.Point(8, 258);
            this.tabControlTreatment.Size = new System.Drawing.Size(934, 824);
            this.tabControlTreatment.Name = "tabControlTreatment";
            this.tabControlTreatment.SelectedPageChanging += this.tabControlTreatment_SelectedPageChanging;
            this.tabControlTreatment.SelectedPageChanged += this.tabControlTreatment_SelectedPageChanged;
            // 
            // tabPageTreatmentPlan
            // 
            this.tabPageTreatmentPlan.Controls.Add(this.gridChart);
            this.tabPageTreatmentPlan.Controls.Add(this.panel2);
            this.tabPageTreatmentPlan.Name = "tabPageTreatmentPlan";
            this.tabPageTreatmentPlan.Text = "Page Treatment Plan";
            // 
            // tabPageTreatmentHistory
            // 
            this.tabPageTreatmentHistory.Controls.Add(this.gridHistory);
            this.tabPageTreatmentHistory.Controls.Add(this.plnCommands);
            this.tabPageTreatmentHistory.Controls.Add(this.groupControl3);
            this.tabPageTreatmentHistory.Controls.Add(this.groupControl1);
            this.tabPageTreatmentHistory.Controls.Add(this.groupControl2);
            this.tabPageTreatmentHistory.Controls.Add(this.groupControl4);
            this.tabPageTreatmentHistory.Name = "tabPageTreatmentHistory";
            this.tabPageTreatmentHistory.Text = "Page Treatment History";
            // 
            // gridChart
            // 
            this.gridChart.ContextMenuStrip = this.treatmentPlan;
            this.gridChart.MainView = this.gvTreatmentPlan;
            this.gridChart.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvTreatmentPlan, this.gvComments});
            this.gridChart.LevelTree.Nodes.Add("levelComments", this.gvComments);
            this.gridChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridChart.Location = new System.Drawing.Point(8, 8);
            this.gridChart.Size = new System.Drawing.Size(600, 200);
            this.gridChart.Name = "gridChart";
            this.gridChart.TabIndex = 26;
            this.gridChart.Load += new System.EventHandler(this.gridChart_Load);
            this.gridChart.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridChart_ProcessGridKey);
            // 
            // gvTreatmentPlan
            // 
            this.gvTreatmentPlan.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {this.StatusCode, this.TxNumber, this.Date, this.Procedure, this.Code, this.Tooth, this.Surface, this.Provider, this.Status, this.Visit, this.PropDate, this.RecallDate, this.Amount, this.ApptDate, this.Color, this.ApptID, this.VisitNum, this.DentalReference});
            this.gvTreatmentPlan.GridControl = this.gridChart;
            this.gvTreatmentPlan.Name = "gvTreatmentPlan";
            this.gvTreatmentPlan.MasterRowEmpty += this.gvTreatmentPlan_MasterRowEmpty;
            this.gvTreatmentPlan.CustomColumnDisplayText += this.gvTreatmentPlan_CustomColumnDisplayText;
            this.gvTreatmentPlan.RowStyle += this.gvTreatmentPlan_RowStyle;
            this.gvTreatmentPlan.CalcRowHeight += this.gvTreatmentPlan_CalcRowHeight;
            this.gvTreatmentPlan.SelectionChanged += this.gvTreatmentPlan_SelectionChanged;
            this.gvTreatmentPlan.CustomDrawCell += this.gvTreatmentPlan_CustomDrawCell;
            this.gvTreatmentPlan.FocusedRowChanged += this.gvTreatmentPlan_FocusedRowChanged;
            this.gvTreatmentPlan.MasterRowGetRelationName += this.gvTreatmentPlan_MasterRowGetRelationName;
            this.gvTreatmentPlan.MasterRowGetRelationCount += this.gvTreatmentPlan_MasterRowGetRelationCount;
            this.gvTreatmentPlan.MasterRowGetChildList += this.gvTreatmentPlan_MasterRowGetChildList;
            this.gvTreatmentPlan.RowLoaded += this.gvTreatmentPlan_RowLoaded;
            // 
            // StatusCode
            // 
            this.StatusCode.Caption = "Status Code";
            this.StatusCode.FieldName = "TxStatus";
            this.StatusCode.Name = "StatusCode";
            this.StatusCode.Visible = true;
            this.StatusCode.VisibleIndex = 0;
            // 
            // TxNumber
            // 
            this.TxNumber.Caption = "Tx Number";
            this.TxNumber.FieldName = "TxNumber";
            this.TxNumber.Name = "TxNumber";
            this.TxNumber.Visible = true;
            this.TxNumber.VisibleIndex = 1;
            // 
            // Date
            // 
            this.Date.Caption = "Date";
            this.Date.FieldName = "TxDate";
            this.Date.Name = "Date";
            this.Date.Visible = true;
            this.Date.VisibleIndex = 2;
            // 
            // Code
            // 
            this.Code.Caption = "Code";
            this.Code.FieldName = "TxProcNumber";
            this.Code.ColumnEdit = this.treatmentCodeLookupEdit;
            this.Code.Name = "Code";
            this.Code.Visible = true;
            this.Code.VisibleIndex = 3;
            // 
            // Procedure
            // 
            this.Procedure.Caption = "Procedure";
            this.Procedure.FieldName = "TxProcNumber";
            this.Procedure.ColumnEdit = this.treatmentProcedureLookUpEdit;
            this.Procedure.Name = "Procedure";
            this.Procedure.Visible = true;
            this.Procedure.VisibleIndex = 4;
            // 
            // Tooth
            // 
            this.Tooth.Caption = "Tooth";
            this.Tooth.FieldName = "TxTooth";
            this.Tooth.Name = "Tooth";
            this.Tooth.Visible = true;
            this.Tooth.VisibleIndex = 5;
            // 
            // Surface
            // 
            this.Surface.Caption = "Surface";
            this.Surface.FieldName = "TxSurface";
            this.Surface.Name = "Surface";
            this.Surface.Visible = true;
            this.Surface.VisibleIndex = 6;
            // 
            // Provider
            // 
            this.Provider.Caption = "Provider";
            this.Provider.FieldName = "TxProvider";
            this.Provider.ColumnEdit = this.treatmentProviderLookUpEdit;
            this.Provider.Name = "Provider";
            this.Provider.Visible = true;
            this.Provider.VisibleIndex = 7;
            // 
            // Status
            // 
            this.Status.Caption = "Status";
            this.Status.FieldName = "TxStatus";
            this.Status.ColumnEdit = this.treatmentStatusLookUpEdit;
            this.Status.Name = "Status";
            this.Status.Visible = true;
            this.Status.VisibleIndex = 8;
            // 
            // Visit
            // 
            this.Visit.Caption = "Visit";
            this.Visit.FieldName = "TxVisit";
            this.Visit.Name = "Visit";
            this.Visit.Visible = true;
            this.Visit.VisibleIndex = 9;
            // 
            // PropDate
            // 
            this.PropDate.Caption = "Prop Date";
            this.PropDate.FieldName = "TxProposedDate";
            this.PropDate.Name = "PropDate";
            this.PropDate.Visible = true;
            this.PropDate.VisibleIndex = 10;
            // 
            // RecallDate
            // 
            this.RecallDate.Caption = "Recall Date";
            this.RecallDate.FieldName = "TxRecallID";
            this.RecallDate.ColumnEdit = this.repositoryItemLookUpEdit5;
            this.RecallDate.Name = "RecallDate";
            this.RecallDate.Visible = true;
            this.RecallDate.VisibleIndex = 11;
            // 
            // Amount
            // 
            this.Amount.Caption = "Amount";
            this.Amount.FieldName = "TxAmount";
            this.Amount.Name = "Amount";
            this.Amount.Visible = true;
            this.Amount.VisibleIndex = 12;
            // 
            // ApptDate
            // 
            this.ApptDate.Caption = "Appt Date";
            this.ApptDate.FieldName = "TxApptID";
            this.ApptDate.ColumnEdit = this.tcApptDateLookUpEdit;
            this.ApptDate.Name = "ApptDate";
            this.ApptDate.Visible = true;
            this.ApptDate.VisibleIndex = 13;
            // 
            // Color
            // 
            this.Color.Caption = "Color";
            this.Color.FieldName = "TxColor";
            this.Color.Name = "Color";
            this.Color.Visible = true;
            this.Color.VisibleIndex = 14;
            // 
            // ApptID
            // 
            this.ApptID.Caption = "Appt ID";
            this.ApptID.FieldName = "TxApptID";
            this.ApptID.Name = "ApptID";
            this.ApptID.Visible = true;
            this.ApptID.VisibleIndex = 15;
            // 
            // VisitNum
            // 
            this.VisitNum.Caption = "Visit Num";
            this.VisitNum.FieldName = "TxVisit";
            this.VisitNum.Name = "VisitNum";
            this.VisitNum.Visible = true;
            this.VisitNum.VisibleIndex = 16;
            // 
            // toolTip2
            // 
            // 
            // plnCommands
            // 
            this.plnCommands.Controls.Add(this.btnUndoComplete);
            this.plnCommands.Controls.Add(this.btnDeleteTx);
            this.plnCommands.Controls.Add(this.btnEdit);
            this.plnCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plnCommands.Location = new System.Drawing.Point(8, 214);
            this.plnCommands.Size = new System.Drawing.Size(910, 40);
            this.plnCommands.Name = "plnCommands";
            // 
            // btnUndoComplete
            // 
            this.btnUndoComplete.Location = new System.Drawing.Point(8, 8);
            this.btnUndoComplete.Size = new System.Drawing.Size(110, 23);
            this.btnUndoComplete.Name = "btnUndoComplete";
            this.btnUndoComplete.TabIndex = 47;
            this.btnUndoComplete.Text = "Undo Complete";
            this.btnUndoComplete.Click += new System.EventHandler(this.btnUndoCompleteOrDeleteTx_Click);
            // 
            // btnDeleteTx
            // 
            this.btnDeleteTx.Location = new System.Drawing.Point(126, 8);
            this.btnDeleteTx.Size = new System.Drawing.Size(90, 23);
            this.btnDeleteTx.Name = "btnDeleteTx";
            this.btnDeleteTx.TabIndex = 48;
            this.btnDeleteTx.Text = "Delete Tx";
            this.btnDeleteTx.Click += new System.EventHandler(this.btnUndoCompleteOrDeleteTx_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(224, 8);
            this.btnEdit.Size = new System.Drawing.Size(90, 23);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.TabIndex = 49;
            this.btnEdit.Text = "Edit";
            // 
            // gridHistory
            // 
            this.gridHistory.ContextMenuStrip = this.treatmentPlan;
            this.gridHistory.MainView = this.gvTreatmentHistory;
            this.gridHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvTreatmentHistory, this.bandedGridView1, this.gvHistoryComments});
            this.gridHistory.LevelTree.Nodes.Add("levelHistoryComments", this.gvHistoryComments);
            this.gridHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.historyCodeLookUpEdit, this.historyProcedureLookUpEdit, this.historyProviderLookUpEdit, this.historyApptDateLookUpEdit, this.historyStatusLookUpEdit, this.historyRecallDateLookUpEdit, this.treatmentCodeLookupEdit, this.treatmentProcedureLookUpEdit, this.treatmentProviderLookUpEdit, this.treatmentStatusLookUpEdit, this.repositoryItemLookUpEdit5, this.tcApptDateLookUpEdit});
            this.gridHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHistory.Location = new System.Drawing.Point(302, 8);
            this.gridHistory.Size = new System.Drawing.Size(600, 200);
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.TabIndex = 50;
            // 
            // gvTreatmentHistory
            // 
            this.gvTreatmentHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.historyStatusCode, this.historyTxNumber, this.historyDate, this.historyProcedure, this.historyCode, this.historyTooth, this.historySurface, this.historyProvider, this.historyStatus, this.historyVisit, this.historyPropDate, this.historyRecallDate, this.historyAmount, this.historyApptDate, this.historyColor, this.gridColumn16});
            this.gvTreatmentHistory.GridControl = this.gridHistory;
            this.gvTreatmentHistory.Name = "gvTreatmentHistory";
            this.gvTreatmentHistory.CalcRowHeight += this.gvTreatmentHistory_CalcRowHeight;
            this.gvTreatmentHistory.FocusedRowChanged += this.gvTreatmentHistory_FocusedRowChanged;
            this.gvTreatmentHistory.SelectionChanged += this.gvTreatmentHistory_SelectionChanged;
            this.gvTreatmentHistory.PopupMenuShowing += this.gvTreatmentHistory_PopupMenuShowing;
            this.gvTreatmentHistory.CustomDrawCell += this.gvTreatmentHistory_CustomDrawCell;
            this.gvTreatmentHistory.RowStyle += this.gvTreatmentHistory_RowStyle;
            this.gvTreatmentHistory.CustomColumnDisplayText += this.gvTreatmentHistory_CustomColumnDisplayText;
            this.gvTreatmentHistory.MasterRowEmpty += this.gvTreatmentHistory_MasterRowEmpty;
            this.gvTreatmentHistory.MasterRowGetChildList += this.gvTreatmentHistory_MasterRowGetChildList;
            this.gvTreatmentHistory.MasterRowGetRelationCount += this.gvTreatmentHistory_MasterRowGetRelationCount;
            this.gvTreatmentHistory.MasterRowGetRelationName += this.gvTreatmentHistory_MasterRowGetRelationName;
            this.gvTreatmentHistory.RowLoaded += this.gvTreatmentHistory_RowLoaded;
            // 
            // historyStatusCode
            // 
            this.historyStatusCode.Caption = "History Status Code";
            this.historyStatusCode.FieldName = "TxStatus";
            this.historyStatusCode.Name = "historyStatusCode";
            this.historyStatusCode.Visible = true;
            this.historyStatusCode.VisibleIndex = 0;
            // 
            // historyTxNumber
            // 
            this.historyTxNumber.Caption = "History Tx Number";
            this.historyTxNumber.FieldName = "TxNumber";
            this.historyTxNumber.Name = "historyTxNumber";
            this.historyTxNumber.Visible = true;
            this.historyTxNumber.VisibleIndex = 1;
            // 
            // historyDate
            // 
            this.historyDate.Caption = "Date";
            this.historyDate.FieldName = "TxDate";
            this.historyDate.Name = "historyDate";
            this.historyDate.Visible = true;
            this.historyDate.VisibleIndex = 2;
            // 
            // historyCode
            // 
            this.historyCode.Caption = "Code";
            this.historyCode.FieldName = "TxProcNumber";
            this.historyCode.ColumnEdit = this.historyCodeLookUpEdit;
            this.historyCode.Name = "historyCode";
            this.historyCode.Visible = true;
            this.historyCode.VisibleIndex = 3;
            // 
            // historyProcedure
            // 
            this.historyProcedure.Caption = "Procedure";
            this.historyProcedure.FieldName = "TxProcNumber";
            this.historyProcedure.ColumnEdit = this.historyProcedureLookUpEdit;
            this.historyProcedure.Name = "historyProcedure";
            this.historyProcedure.Visible = true;
            this.historyProcedure.VisibleIndex = 4;
            // 
            // historyTooth
            // 
            this.historyTooth.Caption = "History Tooth";
            this.historyTooth.FieldName = "TxTooth";
            this.historyTooth.Name = "historyTooth";
            this.historyTooth.Visible = true;
            this.historyTooth.VisibleIndex = 5;
            // 
            // historySurface
            // 
            this.historySurface.Caption = "History Surface";
            this.historySurface.FieldName = "TxSurface";
            this.historySurface.Name = "historySurface";
            this.historySurface.Visible = true;
            this.historySurface.VisibleIndex = 6;
            // 
            // historyProvider
            // 
            this.historyProvider.Caption = "History Provider";
            this.historyProvider.FieldName = "TxProvider";
            this.historyProvider.ColumnEdit = this.historyProviderLookUpEdit;
            this.historyProvider.Name = "historyProvider";
            this.historyProvider.Visible = true;
            this.historyProvider.VisibleIndex = 7;
            // 
            // historyStatus
            // 
            this.historyStatus.Caption = "History Status";
            this.historyStatus.FieldName = "TxStatus";
            this.historyStatus.ColumnEdit = this.historyStatusLookUpEdit;
            this.historyStatus.Name = "historyStatus";
            this.historyStatus.Visible = true;
            this.historyStatus.VisibleIndex = 8;
            // 
            // historyVisit
            // 
            this.historyVisit.Caption = "History Visit";
            this.historyVisit.FieldName = "TxVisit";
            this.historyVisit.Name = "historyVisit";
            this.historyVisit.Visible = true;
            this.historyVisit.VisibleIndex = 9;
            // 
            // historyPropDate
            // 
            this.historyPropDate.Caption = "History Prop Date";
            this.historyPropDate.FieldName = "TxProposedDate";
            this.historyPropDate.Name = "historyPropDate";
            this.historyPropDate.Visible = true;
            this.historyPropDate.VisibleIndex = 10;
            // 
            // historyRecallDate
            // 
            this.historyRecallDate.Caption = "History Recall Date";
            this.historyRecallDate.FieldName = "TxRecallID";
            this.historyRecallDate.ColumnEdit = this.historyRecallDateLookUpEdit;
            this.historyRecallDate.Name = "historyRecallDate";
            this.historyRecallDate.Visible = true;
            this.historyRecallDate.VisibleIndex = 11;
            // 
            // historyAmount
            // 
            this.historyAmount.Caption = "History Amount";
            this.historyAmount.FieldName = "TxAmount";
            this.historyAmount.Name = "historyAmount";
            this.historyAmount.Visible = true;
            this.historyAmount.VisibleIndex = 12;
            // 
            // historyApptDate
            // 
            this.historyApptDate.Caption = "History Appt Date";
            this.historyApptDate.FieldName = "TxApptID";
            this.historyApptDate.ColumnEdit = this.historyApptDateLookUpEdit;
            this.historyApptDate.Name = "historyApptDate";
            this.historyApptDate.Visible = true;
            this.historyApptDate.VisibleIndex = 13;
            // 
            // historyColor
            // 
            this.historyColor.Caption = "History Color";
            this.historyColor.FieldName = "TxColor";
            this.historyColor.Name = "historyColor";
            this.historyColor.Visible = true;
            this.historyColor.VisibleIndex = 14;
            // 
            // toolTip3
            // 
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Grid Column16";
            this.gridColumn16.FieldName = "gridColumn16";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 15;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnScheduleAppt);
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.btnDeclined);
            this.panel2.Controls.Add(this.btnUnscheduled);
            this.panel2.Controls.Add(this.btnAddNewPlan);
            this.panel2.Controls.Add(this.btnEditPlan);
            this.panel2.Controls.Add(this.btnPropose);
            this.panel2.Controls.Add(this.btnNewNotes);
            this.panel2.Controls.Add(this.btnEditNotes);
            this.panel2.Controls.Add(this.btnViewNotes);
            this.panel2.Controls.Add(this.btnArchive);
            this.panel2.Controls.Add(this.btnCompleted);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(8, 436);
            this.panel2.Size = new System.Drawing.Size(890, 68);
            this.panel2.Name = "panel2";
            // 
            // Comments
            // 
            this.Comments.Caption = "Comments";
            this.Comments.FieldName = "TxComments";
            this.Comments.Name = "Comments";
            this.Comments.Visible = true;
            this.Comments.VisibleIndex = 0;
            // 
            // DentalReference
            // 
            this.DentalReference.Caption = "Dental Reference";
            this.DentalReference.FieldName = "TxDentalReference";
            this.DentalReference.Name = "DentalReference";
            this.DentalReference.Visible = true;
            this.DentalReference.VisibleIndex = 17;
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {this.gridBand2, this.gridBand1});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {this.DetailComments, this.IsEstimate, this.gcQuadrant});
            this.bandedGridView1.GridControl = this.gridHistory;
            this.bandedGridView1.Name = "bandedGridView1";
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.DetailComments);
            this.gridBand2.Columns.Add(this.IsEstimate);
            this.gridBand2.Columns.Add(this.gcQuadrant);
            this.gridBand2.Caption = "Grid Band2";
            this.gridBand2.Name = "gridBand2";
            // 
            // DetailComments
            // 
            this.DetailComments.Caption = "Detail Comments";
            this.DetailComments.FieldName = "DetailComments";
            this.DetailComments.Name = "DetailComments";
            this.DetailComments.Visible = true;
            this.DetailComments.VisibleIndex = 0;
            // 
            // historyCodeLookUpEdit
            // 
            this.historyCodeLookUpEdit.Name = "historyCodeLookUpEdit";
            // 
            // historyProcedureLookUpEdit
            // 
            this.historyProcedureLookUpEdit.Name = "historyProcedureLookUpEdit";
            // 
            // treatmentPlan
            // 
            this.treatmentPlan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.printTreatment, this.generateEstimate, this.preAuthNumber, this.markedAsPreExisting, this.amendNotes, this.viewNotes, this.editTreatment, this.voidTreatment, this.mnuTxNumber, this.mnuTxnumberSeparator});
            this.treatmentPlan.Name = "treatmentPlan";
            this.treatmentPlan.Opening += new System.ComponentModel.CancelEventHandler(this.treatmentPlan_Opening);
            // 
            // printTreatment
            // 
            this.printTreatment.Name = "printTreatment";
            this.printTreatment.Text = "Print Treatment";
            this.printTreatment.Click += new System.EventHandler(this.printTreatment_Click);
            // 
            // generateEstimate
            // 
            this.generateEstimate.Name = "generateEstimate";
            this.generateEstimate.Text = "Generate Estimate";
            this.generateEstimate.Click += new System.EventHandler(this.generateEstimate_Click);
            // 
            // preAuthNumber
            // 
            this.preAuthNumber.Name = "preAuthNumber";
            this.preAuthNumber.Text = "Pre Auth Number";
            this.preAuthNumber.Click += new System.EventHandler(this.preAuthNumber_Click);
            // 
            // markedAsPreExisting
            // 
            this.markedAsPreExisting.Name = "markedAsPreExisting";
            this.markedAsPreExisting.Text = "Marked As Pre Existing";
            this.markedAsPreExisting.Click += new System.EventHandler(this.markedAsPreExisting_Click);
            // 
            // IsEstimate
            // 
            this.IsEstimate.Caption = "Is Estimate";
            this.IsEstimate.FieldName = "IsEstimate";
            this.IsEstimate.Name = "IsEstimate";
            this.IsEstimate.Visible = true;
            this.IsEstimate.VisibleIndex = 1;
            // 
            // historyProviderLookUpEdit
            // 
            this.historyProviderLookUpEdit.Name = "historyProviderLookUpEdit";
            // 
            // historyApptDateLookUpEdit
            // 
            this.historyApptDateLookUpEdit.Name = "historyApptDateLookUpEdit";
            // 
            // historyStatusLookUpEdit
            // 
            this.historyStatusLookUpEdit.Name = "historyStatusLookUpEdit";
            // 
            // historyRecallDateLookUpEdit
            // 
            this.historyRecallDateLookUpEdit.Name = "historyRecallDateLookUpEdit";
            // 
            // amendNotes
            // 
            this.amendNotes.Name = "amendNotes";
            this.amendNotes.Text = "Amend Notes";
            this.amendNotes.Click += new System.EventHandler(this.amendNotes_Click);
            // 
            // viewNotes
            // 
            this.viewNotes.Name = "viewNotes";
            this.viewNotes.Text = "View Notes";
            this.viewNotes.Click += new System.EventHandler(this.viewNotes_Click);
            // 
            // editTreatment
            // 
            this.editTreatment.Name = "editTreatment";
            this.editTreatment.Text = "Edit Treatment";
            this.editTreatment.Click += new System.EventHandler(this.editTreatment_Click);
            // 
            // voidTreatment
            // 
            this.voidTreatment.Name = "voidTreatment";
            this.voidTreatment.Text = "Void Treatment";
            this.voidTreatment.Click += new System.EventHandler(this.voidTreatment_Click);
            // 
            // gvComments
            // 
            this.gvComments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.Comments, this.ChildTxComments});
            this.gvComments.GridControl = this.gridChart;
            this.gvComments.Name = "gvComments";
            this.gvComments.RowStyle += this.gvComments_RowStyle;
            this.gvComments.CustomColumnDisplayText += this.gvComments_CustomColumnDisplayText;
            // 
            // ChildTxComments
            // 
            this.ChildTxComments.Caption = "Child Tx Comments";
            this.ChildTxComments.FieldName = "ChildTxComments";
            this.ChildTxComments.Name = "ChildTxComments";
            this.ChildTxComments.Visible = true;
            this.ChildTxComments.VisibleIndex = 1;
            // 
            // treatmentCodeLookupEdit
            // 
            this.treatmentCodeLookupEdit.Name = "treatmentCodeLookupEdit";
            // 
            // treatmentProcedureLookUpEdit
            // 
            this.treatmentProcedureLookUpEdit.Name = "treatmentProcedureLookUpEdit";
            // 
            // treatmentProviderLookUpEdit
            // 
            this.treatmentProviderLookUpEdit.Name = "treatmentProviderLookUpEdit";
            // 
            // treatmentStatusLookUpEdit
            // 
            this.treatmentStatusLookUpEdit.Name = "treatmentStatusLookUpEdit";
            // 
            // repositoryItemLookUpEdit5
            // 
            this.repositoryItemLookUpEdit5.Name = "repositoryItemLookUpEdit5";
            // 
            // tcApptDateLookUpEdit
            // 
            this.tcApptDateLookUpEdit.Name = "tcApptDateLookUpEdit";
            // 
            // gvHistoryComments
            // 
            this.gvHistoryComments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.HistoryComments, this.columnDtmodfd, this.gcHistoryQuadrant, this.historyDate2});
            this.gvHistoryComments.GridControl = this.gridHistory;
            this.gvHistoryComments.Name = "gvHistoryComments";
            this.gvHistoryComments.CustomColumnDisplayText += this.gvHistoryComments_CustomColumnDisplayText;
            this.gvHistoryComments.RowStyle += this.gvHistoryComments_RowStyle;
            // 
            // HistoryComments
            // 
            this.HistoryComments.Caption = "History Comments";
            this.HistoryComments.FieldName = "TxComments";
            this.HistoryComments.Name = "HistoryComments";
            this.HistoryComments.Visible = true;
            this.HistoryComments.VisibleIndex = 0;
            // 
            // columnDtmodfd
            // 
            this.columnDtmodfd.Caption = "Dtmodfd";
            this.columnDtmodfd.FieldName = "Dtmodfd";
            this.columnDtmodfd.Name = "columnDtmodfd";
            this.columnDtmodfd.Visible = true;
            this.columnDtmodfd.VisibleIndex = 1;
            // 
            // btnScheduleAppt
            // 
            this.btnScheduleAppt.Location = new System.Drawing.Point(8, 8);
            this.btnScheduleAppt.Size = new System.Drawing.Size(90, 23);
            this.btnScheduleAppt.Name = "btnScheduleAppt";
            this.btnScheduleAppt.TabIndex = 102;
            this.btnScheduleAppt.Text = "Schedule Appt";
            this.btnScheduleAppt.Click += new System.EventHandler(this.TButton_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(106, 8);
            this.btnDelete.Size = new System.Drawing.Size(90, 23);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 103;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDeclined
            // 
            this.btnDeclined.Location = new System.Drawing.Point(204, 8);
            this.btnDeclined.Size = new System.Drawing.Size(90, 23);
            this.btnDeclined.Name = "btnDeclined";
            this.btnDeclined.TabIndex = 104;
            this.btnDeclined.Text = "Declined";
            this.btnDeclined.Click += new System.EventHandler(this.btnDeclined_Click);
            // 
            // btnUnscheduled
            // 
            this.btnUnscheduled.Location = new System.Drawing.Point(302, 8);
            this.btnUnscheduled.Size = new System.Drawing.Size(90, 23);
            this.btnUnscheduled.Name = "btnUnscheduled";
            this.btnUnscheduled.TabIndex = 105;
            this.btnUnscheduled.Text = "Unscheduled";
            this.btnUnscheduled.Click += new System.EventHandler(this.btnUnscheduled_Click);
            // 
            // btnAddNewPlan
            // 
            this.btnAddNewPlan.Location = new System.Drawing.Point(400, 8);
            this.btnAddNewPlan.Size = new System.Drawing.Size(90, 23);
            this.btnAddNewPlan.Name = "btnAddNewPlan";
            this.btnAddNewPlan.TabIndex = 106;
            this.btnAddNewPlan.Text = "Add New Plan";
            this.btnAddNewPlan.Click += new System.EventHandler(this.btnAddNewPlan_Click);
            // 
            // btnEditPlan
            // 
            this.btnEditPlan.Location = new System.Drawing.Point(498, 8);
            this.btnEditPlan.Size = new System.Drawing.Size(90, 23);
            this.btnEditPlan.Name = "btnEditPlan";
            this.btnEditPlan.TabIndex = 107;
            this.btnEditPlan.Text = "Edit Plan";
            this.btnEditPlan.Click += new System.EventHandler(this.btnEditPlan_Click);
            // 
            // btnPropose
            // 
            this.btnPropose.Location = new System.Drawing.Point(596, 8);
            this.btnPropose.Size = new System.Drawing.Size(90, 23);
            this.btnPropose.Name = "btnPropose";
            this.btnPropose.TabIndex = 108;
            this.btnPropose.Text = "Propose";
            this.btnPropose.Click += new System.EventHandler(this.btnPropose_Click);
            // 
            // btnNewNotes
            // 
            this.btnNewNotes.Location = new System.Drawing.Point(694, 8);
            this.btnNewNotes.Size = new System.Drawing.Size(90, 23);
            this.btnNewNotes.Name = "btnNewNotes";
            this.btnNewNotes.TabIndex = 109;
            this.btnNewNotes.Text = "New Notes";
            this.btnNewNotes.Click += new System.EventHandler(this.btnNewNotes_Click);
            // 
            // btnEditNotes
            // 
            this.btnEditNotes.Location = new System.Drawing.Point(792, 8);
            this.btnEditNotes.Size = new System.Drawing.Size(90, 23);
            this.btnEditNotes.Name = "btnEditNotes";
            this.btnEditNotes.TabIndex = 110;
            this.btnEditNotes.Text = "Edit Notes";
            this.btnEditNotes.Click += new System.EventHandler(this.btnEditNotes_Click);
            // 
            // btnViewNotes
            // 
            this.btnViewNotes.Location = new System.Drawing.Point(8, 37);
            this.btnViewNotes.Size = new System.Drawing.Size(90, 23);
            this.btnViewNotes.Name = "btnViewNotes";
            this.btnViewNotes.TabIndex = 111;
            this.btnViewNotes.Text = "View Notes";
            this.btnViewNotes.Click += new System.EventHandler(this.btnViewNotes_Click);
            // 
            // btnArchive
            // 
            this.btnArchive.Location = new System.Drawing.Point(106, 37);
            this.btnArchive.Size = new System.Drawing.Size(90, 23);
            this.btnArchive.Name = "btnArchive";
            this.btnArchive.TabIndex = 112;
            this.btnArchive.Text = "Archive";
            this.btnArchive.Click += new System.EventHandler(this.btnArchive_Click);
            // 
            // btnCompleted
            // 
            this.btnCompleted.Location = new System.Drawing.Point(204, 37);
            this.btnCompleted.Size = new System.Drawing.Size(90, 23);
            this.btnCompleted.Name = "btnCompleted";
            this.btnCompleted.TabIndex = 113;
            this.btnCompleted.Text = "Completed";
            this.btnCompleted.Click += new System.EventHandler(this.btnCompleted_Click);
            // 
            // groupControl3
            // 
            this.groupControl3.Location = new System.Drawing.Point(8, 510);
            this.groupControl3.Size = new System.Drawing.Size(200, 40);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Group Control3";
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(216, 510);
            this.groupControl1.Size = new System.Drawing.Size(200, 40);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Group Control1";
            // 
            // groupControl2
            // 
            this.groupControl2.Location = new System.Drawing.Point(424, 510);
            this.groupControl2.Size = new System.Drawing.Size(200, 40);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Group Control2";
            // 
            // groupControl4
            // 
            this.groupControl4.Location = new System.Drawing.Point(632, 510);
            this.groupControl4.Size = new System.Drawing.Size(200, 40);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Text = "Group Control4";
            // 
            // tabToothChart
            // 
            this.tabToothChart.Controls.Add(this.btnTCFuture);
            this.tabToothChart.Controls.Add(this.btnTCCurrent);
            this.tabToothChart.Controls.Add(this.btnTCShowAll);
            this.tabToothChart.Controls.Add(this.btnTCPermanent);
            this.tabToothChart.Controls.Add(this.btnTCPrimary);
            this.tabToothChart.Controls.Add(this.groupControl7);
            this.tabToothChart.Controls.Add(this.groupControl6);
            this.tabToothChart.Controls.Add(this.groupControl5);
            this.tabToothChart.Controls.Add(this.groupControl8);
            this.tabToothChart.Controls.Add(this.grpTxEntry);
            this.tabToothChart.Controls.Add(this.groupControl9);
            this.tabToothChart.Controls.Add(this.groupControl10);
            this.tabToothChart.Controls.Add(this.groupControl13);
            this.tabToothChart.Controls.Add(this.groupControl12);
            this.tabToothChart.Controls.Add(this.groupControl11);
            this.tabToothChart.Controls.Add(this.groupControl14);
            this.tabToothChart.AutoScroll = true;
            this.tabToothChart.Name = "tabToothChart";
            this.tabToothChart.Text = "Tooth Chart";
            // 
            // btnTCFuture
            // 
            this.btnTCFuture.Location = new System.Drawing.Point(8, 8);
            this.btnTCFuture.Size = new System.Drawing.Size(90, 23);
            this.btnTCFuture.Name = "btnTCFuture";
            this.btnTCFuture.TabIndex = 119;
            this.btnTCFuture.Text = "TC Future";
            this.btnTCFuture.Click += new System.EventHandler(this.btnFuture_Click);
            // 
            // btnTCCurrent
            // 
            this.btnTCCurrent.Location = new System.Drawing.Point(106, 8);
            this.btnTCCurrent.Size = new System.Drawing.Size(90, 23);
            this.btnTCCurrent.Name = "btnTCCurrent";
            this.btnTCCurrent.TabIndex = 120;
            this.btnTCCurrent.Text = "TC Current";
            this.btnTCCurrent.Click += new System.EventHandler(this.btnCurrent_Click);
            // 
            // btnTCShowAll
            // 
            this.btnTCShowAll.Location = new System.Drawing.Point(204, 8);
            this.btnTCShowAll.Size = new System.Drawing.Size(90, 23);
            this.btnTCShowAll.Name = "btnTCShowAll";
            this.btnTCShowAll.TabIndex = 121;
            this.btnTCShowAll.Text = "TC Show All";
            this.btnTCShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // btnTCPermanent
            // 
            this.btnTCPermanent.Location = new System.Drawing.Point(302, 8);
            this.btnTCPermanent.Size = new System.Drawing.Size(90, 23);
            this.btnTCPermanent.Name = "btnTCPermanent";
            this.btnTCPermanent.TabIndex = 122;
            this.btnTCPermanent.Text = "TC Permanent";
            this.btnTCPermanent.Click += new System.EventHandler(this.btnPermanent_Click);
            // 
            // btnTCPrimary
            // 
            this.btnTCPrimary.Location = new System.Drawing.Point(400, 8);
            this.btnTCPrimary.Size = new System.Drawing.Size(90, 23);
            this.btnTCPrimary.Name = "btnTCPrimary";
            this.btnTCPrimary.TabIndex = 123;
            this.btnTCPrimary.Text = "TC Primary";
            this.btnTCPrimary.Click += new System.EventHandler(this.btnPrimary_Click);
            // 
            // groupControl7
            // 
            this.groupControl7.Location = new System.Drawing.Point(498, 8);
            this.groupControl7.Size = new System.Drawing.Size(200, 40);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Text = "Group Control7";
            // 
            // groupControl6
            // 
            this.groupControl6.Location = new System.Drawing.Point(706, 8);
            this.groupControl6.Size = new System.Drawing.Size(200, 40);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Text = "Group Control6";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.btnTCRotatePlus);
            this.groupControl5.Controls.Add(this.btnTCLabialTipPlus);
            this.groupControl5.Controls.Add(this.btnTCRotateMinus);
            this.groupControl5.Controls.Add(this.btnTCLabialTipMinus);
            this.groupControl5.Controls.Add(this.btnTCMesialTipPlus);
            this.groupControl5.Controls.Add(this.btnTCMesialTipMinus);
            this.groupControl5.Controls.Add(this.btnTCLabialPlus);
            this.groupControl5.Controls.Add(this.btnTCLabialMinus);
            this.groupControl5.Controls.Add(this.btnTCOcclusalPlus);
            this.groupControl5.Controls.Add(this.btnTCOcclusalMinus);
            this.groupControl5.Controls.Add(this.btnTCMesialPlus);
            this.groupControl5.Controls.Add(this.btnTCMesialMinus);
            this.groupControl5.Controls.Add(this.btnTCMissing);
            this.groupControl5.Controls.Add(this.btnTCNotMissing);
            this.groupControl5.Controls.Add(this.btnTCSelectAll);
            this.groupControl5.Controls.Add(this.btnTCSelectNone);
            this.groupControl5.Location = new System.Drawing.Point(8, 54);
            this.groupControl5.Size = new System.Drawing.Size(890, 85);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Text = "Group Control5";
            // 
            // btnTCRotatePlus
            // 
            this.btnTCRotatePlus.Location = new System.Drawing.Point(8, 25);
            this.btnTCRotatePlus.Size = new System.Drawing.Size(90, 23);
            this.btnTCRotatePlus.Name = "btnTCRotatePlus";
            this.btnTCRotatePlus.TabIndex = 127;
            this.btnTCRotatePlus.Text = "TC Rotate Plus";
            this.btnTCRotatePlus.Click += new System.EventHandler(this.btnTCRotatePlus_Click);
            // 
            // btnTCLabialTipPlus
            // 
            this.btnTCLabialTipPlus.Location = new System.Drawing.Point(106, 25);
            this.btnTCLabialTipPlus.Size = new System.Drawing.Size(90, 23);
            this.btnTCLabialTipPlus.Name = "btnTCLabialTipPlus";
            this.btnTCLabialTipPlus.TabIndex = 128;
            this.btnTCLabialTipPlus.Text = "TC Labial Tip Plus";
            this.btnTCLabialTipPlus.Click += new System.EventHandler(this.btnTCLabialTipPlus_Click);
            // 
            // btnTCRotateMinus
            // 
            this.btnTCRotateMinus.Location = new System.Drawing.Point(204, 25);
            this.btnTCRotateMinus.Size = new System.Drawing.Size(90, 23);
            this.btnTCRotateMinus.Name = "btnTCRotateMinus";
            this.btnTCRotateMinus.TabIndex = 129;
            this.btnTCRotateMinus.Text = "TC Rotate Minus";
            this.btnTCRotateMinus.Click += new System.EventHandler(this.btnTCRotateMinus_Click);
            // 
            // btnTCLabialTipMinus
            // 
            this.btnTCLabialTipMinus.Location = new System.Drawing.Point(302, 25);
            this.btnTCLabialTipMinus.Size = new System.Drawing.Size(90, 23);
            this.btnTCLabialTipMinus.Name = "btnTCLabialTipMinus";
            this.btnTCLabialTipMinus.TabIndex = 130;
            this.btnTCLabialTipMinus.Text = "TC Labial Tip Minus";
            this.btnTCLabialTipMinus.Click += new System.EventHandler(this.btnTCLabialTipMinus_Click);
            // 
            // btnTCMesialTipPlus
            // 
            this.btnTCMesialTipPlus.Location = new System.Drawing.Point(400, 25);
            this.btnTCMesialTipPlus.Size = new System.Drawing.Size(90, 23);
            this.btnTCMesialTipPlus.Name = "btnTCMesialTipPlus";
            this.btnTCMesialTipPlus.TabIndex = 131;
            this.btnTCMesialTipPlus.Text = "TC Mesial Tip Plus";
            this.btnTCMesialTipPlus.Click += new System.EventHandler(this.btnTCMesialTipPlus_Click);
            // 
            // btnTCMesialTipMinus
            // 
            this.btnTCMesialTipMinus.Location = new System.Drawing.Point(498, 25);
            this.btnTCMesialTipMinus.Size = new System.Drawing.Size(90, 23);
            this.btnTCMesialTipMinus.Name = "btnTCMesialTipMinus";
            this.btnTCMesialTipMinus.TabIndex = 132;
            this.btnTCMesialTipMinus.Text = "TC Mesial Tip Minus";
            this.btnTCMesialTipMinus.Click += new System.EventHandler(this.btnTCMesialTipMinus_Click);
            // 
            // btnTCLabialPlus
            // 
            this.btnTCLabialPlus.Location = new System.Drawing.Point(596, 25);
            this.btnTCLabialPlus.Size = new System.Drawing.Size(90, 23);
            this.btnTCLabialPlus.Name = "btnTCLabialPlus";
            this.btnTCLabialPlus.TabIndex = 133;
            this.btnTCLabialPlus.Text = "TC Labial Plus";
            this.btnTCLabialPlus.Click += new System.EventHandler(this.btnTCLabialPlus_Click);
            // 
            // btnTCLabialMinus
            // 
            this.btnTCLabialMinus.Location = new System.Drawing.Point(694, 25);
            this.btnTCLabialMinus.Size = new System.Drawing.Size(90, 23);
            this.btnTCLabialMinus.Name = "btnTCLabialMinus";
            this.btnTCLabialMinus.TabIndex = 134;
            this.btnTCLabialMinus.Text = "TC Labial Minus";
            this.btnTCLabialMinus.Click += new System.EventHandler(this.btnTCLabialMinus_Click);
            // 
            // btnTCOcclusalPlus
            // 
            this.btnTCOcclusalPlus.Location = new System.Drawing.Point(792, 25);
            this.btnTCOcclusalPlus.Size = new System.Drawing.Size(90, 23);
            this.btnTCOcclusalPlus.Name = "btnTCOcclusalPlus";
            this.btnTCOcclusalPlus.TabIndex = 135;
            this.btnTCOcclusalPlus.Text = "TC Occlusal Plus";
            this.btnTCOcclusalPlus.Click += new System.EventHandler(this.btnTCOcclusalPlus_Click);
            // 
            // btnTCOcclusalMinus
            // 
            this.btnTCOcclusalMinus.Location = new System.Drawing.Point(8, 54);
            this.btnTCOcclusalMinus.Size = new System.Drawing.Size(90, 23);
            this.btnTCOcclusalMinus.Name = "btnTCOcclusalMinus";
            this.btnTCOcclusalMinus.TabIndex = 136;
            this.btnTCOcclusalMinus.Text = "TC Occlusal Minus";
            this.btnTCOcclusalMinus.Click += new System.EventHandler(this.btnTCOcclusalMinus_Click);
            // 
            // btnTCMesialPlus
            // 
            this.btnTCMesialPlus.Location = new System.Drawing.Point(106, 54);
            this.btnTCMesialPlus.Size = new System.Drawing.Size(90, 23);
            this.btnTCMesialPlus.Name = "btnTCMesialPlus";
            this.btnTCMesialPlus.TabIndex = 137;
            this.btnTCMesialPlus.Text = "TC Mesial Plus";
            this.btnTCMesialPlus.Click += new System.EventHandler(this.btnTCMesialPlus_Click);
            // 
            // btnTCMesialMinus
            // 
            this.btnTCMesialMinus.Location = new System.Drawing.Point(204, 54);
            this.btnTCMesialMinus.Size = new System.Drawing.Size(90, 23);
            this.btnTCMesialMinus.Name = "btnTCMesialMinus";
            this.btnTCMesialMinus.TabIndex = 138;
            this.btnTCMesialMinus.Text = "TC Mesial Minus";
            this.btnTCMesialMinus.Click += new System.EventHandler(this.btnTCMesialMinus_Click);
            // 
            // btnTCMissing
            // 
            this.btnTCMissing.Location = new System.Drawing.Point(302, 54);
            this.btnTCMissing.Size = new System.Drawing.Size(90, 23);
            this.btnTCMissing.Name = "btnTCMissing";
            this.btnTCMissing.TabIndex = 139;
            this.btnTCMissing.Text = "TC Missing";
            this.btnTCMissing.Click += new System.EventHandler(this.btnTCMissing_Click);
            // 
            // btnTCNotMissing
            // 
            this.btnTCNotMissing.Location = new System.Drawing.Point(400, 54);
            this.btnTCNotMissing.Size = new System.Drawing.Size(90, 23);
            this.btnTCNotMissing.Name = "btnTCNotMissing";
            this.btnTCNotMissing.TabIndex = 140;
            this.btnTCNotMissing.Text = "TC Not Missing";
            this.btnTCNotMissing.Click += new System.EventHandler(this.btnTCNotMissing_Click);
            // 
            // btnTCSelectAll
            // 
            this.btnTCSelectAll.Location = new System.Drawing.Point(498, 54);
            this.btnTCSelectAll.Size = new System.Drawing.Size(90, 23);
            this.btnTCSelectAll.Name = "btnTCSelectAll";
            this.btnTCSelectAll.TabIndex = 141;
            this.btnTCSelectAll.Text = "TC Select All";
            this.btnTCSelectAll.Click += new System.EventHandler(this.btnTCSelectAll_Click);
            // 
            // btnTCSelectNone
            // 
            this.btnTCSelectNone.Location = new System.Drawing.Point(596, 54);
            this.btnTCSelectNone.Size = new System.Drawing.Size(90, 23);
            this.btnTCSelectNone.Name = "btnTCSelectNone";
            this.btnTCSelectNone.TabIndex = 142;
            this.btnTCSelectNone.Text = "TC Select None";
            this.btnTCSelectNone.Click += new System.EventHandler(this.btnTCSelectNone_Click);
            // 
            // groupControl8
            // 
            this.groupControl8.Location = new System.Drawing.Point(8, 145);
            this.groupControl8.Size = new System.Drawing.Size(200, 40);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Text = "Group Control8";
            // 
            // mnuTxNumber
            // 
            this.mnuTxNumber.Name = "mnuTxNumber";
            this.mnuTxNumber.Text = "Tx Number";
            // 
            // mnuTxnumberSeparator
            // 
            this.mnuTxnumberSeparator.Name = "mnuTxnumberSeparator";
            // 
            // grpTxEntry
            // 
            this.grpTxEntry.Controls.Add(this.btnTxEntry);
            this.grpTxEntry.Location = new System.Drawing.Point(216, 145);
            this.grpTxEntry.Size = new System.Drawing.Size(200, 56);
            this.grpTxEntry.Name = "grpTxEntry";
            this.grpTxEntry.Text = "Tx Entry";
            // 
            // btnTxEntry
            // 
            this.btnTxEntry.Location = new System.Drawing.Point(8, 25);
            this.btnTxEntry.Size = new System.Drawing.Size(90, 23);
            this.btnTxEntry.Name = "btnTxEntry";
            this.btnTxEntry.TabIndex = 147;
            this.btnTxEntry.Text = "Tx Entry";
            this.btnTxEntry.Click += new System.EventHandler(this.btnTxEntry_Click);
            // 
            // groupControl9
            // 
            this.groupControl9.Location = new System.Drawing.Point(424, 145);
            this.groupControl9.Size = new System.Drawing.Size(200, 40);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Text = "Group Control9";
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.radioGroup1);
            this.groupControl10.Controls.Add(this.radioGroup2);
            this.groupControl10.Controls.Add(this.simpleButton1);
            this.groupControl10.Controls.Add(this.comboBoxEdit1);
            this.groupControl10.Location = new System.Drawing.Point(8, 207);
            this.groupControl10.Size = new System.Drawing.Size(580, 93);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Text = "Group Control10";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(8, 25);
            this.radioGroup1.Size = new System.Drawing.Size(150, 60);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.TabIndex = 150;
            // 
            // radioGroup2
            // 
            this.radioGroup2.Location = new System.Drawing.Point(166, 25);
            this.radioGroup2.Size = new System.Drawing.Size(150, 60);
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.TabIndex = 151;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(324, 25);
            this.simpleButton1.Size = new System.Drawing.Size(90, 23);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.TabIndex = 152;
            this.simpleButton1.Text = "Simple Button1";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(422, 25);
            this.comboBoxEdit1.Size = new System.Drawing.Size(150, 20);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.TabIndex = 153;
            // 
            // groupControl13
            // 
            this.groupControl13.Controls.Add(this.radioGroup6);
            this.groupControl13.Location = new System.Drawing.Point(596, 207);
            this.groupControl13.Size = new System.Drawing.Size(200, 93);
            this.groupControl13.Name = "groupControl13";
            this.groupControl13.Text = "Group Control13";
            // 
            // radioGroup6
            // 
            this.radioGroup6.Location = new System.Drawing.Point(8, 25);
            this.radioGroup6.Size = new System.Drawing.Size(150, 60);
            this.radioGroup6.Name = "radioGroup6";
            this.radioGroup6.TabIndex = 155;
            // 
            // groupControl12
            // 
            this.groupControl12.Controls.Add(this.radioGroup5);
            this.groupControl12.Location = new System.Drawing.Point(8, 306);
            this.groupControl12.Size = new System.Drawing.Size(200, 93);
            this.groupControl12.Name = "groupControl12";
            this.groupControl12.Text = "Group Control12";
            // 
            // radioGroup5
            // 
            this.radioGroup5.Location = new System.Drawing.Point(8, 25);
            this.radioGroup5.Size = new System.Drawing.Size(150, 60);
            this.radioGroup5.Name = "radioGroup5";
            this.radioGroup5.TabIndex = 157;
            // 
            // groupControl11
            // 
            this.groupControl11.Controls.Add(this.radioGroup3);
            this.groupControl11.Controls.Add(this.radioGroup4);
            this.groupControl11.Location = new System.Drawing.Point(216, 306);
            this.groupControl11.Size = new System.Drawing.Size(324, 93);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Text = "Group Control11";
            // 
            // radioGroup3
            // 
            this.radioGroup3.Location = new System.Drawing.Point(8, 25);
            this.radioGroup3.Size = new System.Drawing.Size(150, 60);
            this.radioGroup3.Name = "radioGroup3";
            this.radioGroup3.TabIndex = 159;
            // 
            // radioGroup4
            // 
            this.radioGroup4.Location = new System.Drawing.Point(166, 25);
            this.radioGroup4.Size = new System.Drawing.Size(150, 60);
            this.radioGroup4.Name = "radioGroup4";
            this.radioGroup4.TabIndex = 160;
            // 
            // groupControl14
            // 
            this.groupControl14.Controls.Add(this.radioGroup8);
            this.groupControl14.Controls.Add(this.tcChart);
            this.groupControl14.Controls.Add(this.btnToggleFracture);
            this.groupControl14.Controls.Add(this.btnToggleLoose);
            this.groupControl14.Controls.Add(this.btnToggleWatch);
            this.groupControl14.Controls.Add(this.chkShowPreExisting);
            this.groupControl14.Controls.Add(this.chkShowTxHistory);
            this.groupControl14.Controls.Add(this.chkShowTxPlan);
            this.groupControl14.Controls.Add(this.btnAddSnapshotToFileCabinet);
            this.groupControl14.Controls.Add(this.btnNotePrint);
            this.groupControl14.Controls.Add(this.lblSecondaryInsurance);
            this.groupControl14.Controls.Add(this.lblSecondaryInsurance_Name);
            this.groupControl14.Controls.Add(this.lblPrimaryInsurance);
            this.groupControl14.Controls.Add(this.lblPrimaryInsurance_Name);
            this.groupControl14.Location = new System.Drawing.Point(8, 405);
            this.groupControl14.Size = new System.Drawing.Size(874, 381);
            this.groupControl14.Name = "groupControl14";
            this.groupControl14.Text = "Group Control14";
            // 
            // radioGroup8
            // 
            this.radioGroup8.Location = new System.Drawing.Point(8, 25);
            this.radioGroup8.Size = new System.Drawing.Size(150, 60);
            this.radioGroup8.Name = "radioGroup8";
            this.radioGroup8.TabIndex = 162;
            // 
            // tcChart
            // 
            this.tcChart.Location = new System.Drawing.Point(166, 25);
            this.tcChart.Size = new System.Drawing.Size(600, 300);
            this.tcChart.Name = "tcChart";
            this.tcChart.TabIndex = 163;
            // 
            // btnToggleFracture
            // 
            this.btnToggleFracture.Location = new System.Drawing.Point(774, 25);
            this.btnToggleFracture.Size = new System.Drawing.Size(90, 23);
            this.btnToggleFracture.Name = "btnToggleFracture";
            this.btnToggleFracture.TabIndex = 164;
            this.btnToggleFracture.Text = "Toggle Fracture";
            this.btnToggleFracture.Click += new System.EventHandler(this.btnToggleFracture_Click);
            // 
            // btnToggleLoose
            // 
            this.btnToggleLoose.Location = new System.Drawing.Point(8, 331);
            this.btnToggleLoose.Size = new System.Drawing.Size(90, 23);
            this.btnToggleLoose.Name = "btnToggleLoose";
            this.btnToggleLoose.TabIndex = 165;
            this.btnToggleLoose.Text = "Toggle Loose";
            this.btnToggleLoose.Click += new System.EventHandler(this.btnToggleLoose_Click);
            // 
            // btnToggleWatch
            // 
            this.btnToggleWatch.Location = new System.Drawing.Point(106, 331);
            this.btnToggleWatch.Size = new System.Drawing.Size(90, 23);
            this.btnToggleWatch.Name = "btnToggleWatch";
            this.btnToggleWatch.TabIndex = 166;
            this.btnToggleWatch.Text = "Toggle Watch";
            this.btnToggleWatch.Click += new System.EventHandler(this.btnToggleWatch_Click);
            // 
            // chkShowPreExisting
            // 
            this.chkShowPreExisting.Location = new System.Drawing.Point(204, 331);
            this.chkShowPreExisting.Size = new System.Drawing.Size(150, 19);
            this.chkShowPreExisting.Name = "chkShowPreExisting";
            this.chkShowPreExisting.TabIndex = 167;
            this.chkShowPreExisting.Properties.Caption = "Show Pre Existing";
            // 
            // chkShowTxHistory
            // 
            this.chkShowTxHistory.Location = new System.Drawing.Point(362, 331);
            this.chkShowTxHistory.Size = new System.Drawing.Size(150, 19);
            this.chkShowTxHistory.Name = "chkShowTxHistory";
            this.chkShowTxHistory.TabIndex = 168;
            this.chkShowTxHistory.Properties.Caption = "Show Tx History";
            // 
            // chkShowTxPlan
            // 
            this.chkShowTxPlan.Location = new System.Drawing.Point(520, 331);
            this.chkShowTxPlan.Size = new System.Drawing.Size(150, 19);
            this.chkShowTxPlan.Name = "chkShowTxPlan";
            this.chkShowTxPlan.TabIndex = 169;
            this.chkShowTxPlan.Properties.Caption = "Show Tx Plan";
            // 
            // bsTxEntry
            // 
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Grid Band1";
            this.gridBand1.Name = "gridBand1";
            // 
            // gcQuadrant
            // 
            this.gcQuadrant.Caption = "Quadrant";
            this.gcQuadrant.FieldName = "Quadrant";
            this.gcQuadrant.Name = "gcQuadrant";
            this.gcQuadrant.Visible = true;
            this.gcQuadrant.VisibleIndex = 2;
            // 
            // gcHistoryQuadrant
            // 
            this.gcHistoryQuadrant.Caption = "History Quadrant";
            this.gcHistoryQuadrant.FieldName = "Quadrant";
            this.gcHistoryQuadrant.Name = "gcHistoryQuadrant";
            this.gcHistoryQuadrant.Visible = true;
            this.gcHistoryQuadrant.VisibleIndex = 2;
            // 
            // btnAddSnapshotToFileCabinet
            // 
            this.btnAddSnapshotToFileCabinet.Location = new System.Drawing.Point(678, 331);
            this.btnAddSnapshotToFileCabinet.Size = new System.Drawing.Size(90, 23);
            this.btnAddSnapshotToFileCabinet.Name = "btnAddSnapshotToFileCabinet";
            this.btnAddSnapshotToFileCabinet.TabIndex = 174;
            this.btnAddSnapshotToFileCabinet.Text = "Add Snapshot To File Cabinet";
            this.btnAddSnapshotToFileCabinet.Click += new System.EventHandler(this.btnAddSnapshotToFileCabinet_Click);
            // 
            // historyDate2
            // 
            this.historyDate2.Caption = "History Date2";
            this.historyDate2.FieldName = "TxDate";
            this.historyDate2.Name = "historyDate2";
            this.historyDate2.Visible = true;
            this.historyDate2.VisibleIndex = 3;
            // 
            // btnNotePrint
            // 
            this.btnNotePrint.Location = new System.Drawing.Point(776, 331);
            this.btnNotePrint.Size = new System.Drawing.Size(90, 23);
            this.btnNotePrint.Name = "btnNotePrint";
            this.btnNotePrint.TabIndex = 176;
            this.btnNotePrint.Text = "Note Print";
            this.btnNotePrint.Click += new System.EventHandler(this.btnNotePrint_Click);
            // 
            // lblSecondaryInsurance
            // 
            this.lblSecondaryInsurance.Location = new System.Drawing.Point(8, 360);
            this.lblSecondaryInsurance.Size = new System.Drawing.Size(120, 13);
            this.lblSecondaryInsurance.Name = "lblSecondaryInsurance";
            this.lblSecondaryInsurance.TabIndex = 177;
            this.lblSecondaryInsurance.Text = "Secondary Insurance";
            // 
            // lblSecondaryInsurance_Name
            // 
            this.lblSecondaryInsurance_Name.Location = new System.Drawing.Point(136, 360);
            this.lblSecondaryInsurance_Name.Size = new System.Drawing.Size(120, 13);
            this.lblSecondaryInsurance_Name.Name = "lblSecondaryInsurance_Name";
            this.lblSecondaryInsurance_Name.TabIndex = 178;
            this.lblSecondaryInsurance_Name.Text = "Secondary Insurance Name";
            // 
            // lblPrimaryInsurance
            // 
            this.lblPrimaryInsurance.Location = new System.Drawing.Point(264, 360);
            this.lblPrimaryInsurance.Size = new System.Drawing.Size(120, 13);
            this.lblPrimaryInsurance.Name = "lblPrimaryInsurance";
            this.lblPrimaryInsurance.TabIndex = 179;
            this.lblPrimaryInsurance.Text = "Primary Insurance";
            // 
            // lblPrimaryInsurance_Name
            // 
            this.lblPrimaryInsurance_Name.Location = new System.Drawing.Point(392, 360);
            this.lblPrimaryInsurance_Name.Size = new System.Drawing.Size(120, 13);
            this.lblPrimaryInsurance_Name.Name = "lblPrimaryInsurance_Name";
            this.lblPrimaryInsurance_Name.TabIndex = 180;
            this.lblPrimaryInsurance_Name.Text = "Primary Insurance Name";
            // 
            // frmClinicalCharting
            // 
            this.ClientSize = new System.Drawing.Size(964, 740);
            this.Padding = new System.Windows.Forms.Padding(0, 70, 0, 0);
            this.Controls.Add(this.lblNotesTitle);
            this.Controls.Add(this._lblNotes_1);
            this.Controls.Add(this._lblNotes_0);
            this.Controls.Add(this.lblRecallStatus);
            this.Controls.Add(this._lblRecall_0);
            this.Controls.Add(this._lblRecall_1);
            this.Controls.Add(this.lblGender);
            this.Controls.Add(this.lblBirthDate);
            this.Controls.Add(this.lblAge);
            this.Controls.Add(this.lblGenderData);
            this.Controls.Add(this.lblBirthDateData);
            this.Controls.Add(this.lblAgeData);
            this.Controls.Add(this.lblBP);
            this.Controls.Add(this.lblBPData);
            this.Controls.Add(this._txtTabBox_2);
            this.Controls.Add(this._txtTabBox_3);
            this.Controls.Add(this._txtTabBox_1);
            this.Controls.Add(this._txtTabBox_4);
            this.Controls.Add(this._ImgTabBox_4);
            this.Controls.Add(this._ImgTabBox_1);
            this.Controls.Add(this._ImgTabBox_3);
            this.Controls.Add(this._ImgTabBox_2);
            this.Controls.Add(this.tabControlTreatment);
            this.Name = "frmClinicalCharting";
            this.Text = "Frm Clinical Charting";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_KeyUp);
            this.FormClosed += this.Form_Unload;
            this.Shown += new System.EventHandler(this.frmClinicalCharting_Shown);
            this.groupControl14.ResumeLayout(false);
            this.groupControl11.ResumeLayout(false);
            this.groupControl12.ResumeLayout(false);
            this.groupControl13.ResumeLayout(false);
            this.groupControl10.ResumeLayout(false);
            this.groupControl9.ResumeLayout(false);
            this.grpTxEntry.ResumeLayout(false);
            this.groupControl8.ResumeLayout(false);
            this.groupControl5.ResumeLayout(false);
            this.groupControl6.ResumeLayout(false);
            this.groupControl7.ResumeLayout(false);
            this.tabToothChart.ResumeLayout(false);
            this.groupControl4.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.treatmentPlan.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.plnCommands.ResumeLayout(false);
            this.tabPageTreatmentHistory.ResumeLayout(false);
            this.tabPageTreatmentPlan.ResumeLayout(false);
            this.tabControlTreatment.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
