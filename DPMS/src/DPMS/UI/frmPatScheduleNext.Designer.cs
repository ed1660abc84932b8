namespace DPMS.UI
{
    partial class frmPatScheduleNext
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblPatsName = new DevExpress.XtraEditors.LabelControl();
            this.lblLastApptInfo = new DevExpress.XtraEditors.LabelControl();
            this.frameSearch = new DevExpress.XtraEditors.GroupControl();
            this.lblTaskCode = new DevExpress.XtraEditors.LabelControl();
            this.cboTaskCode = new System.Windows.Forms.ComboBox();
            this.lblDoctor = new DevExpress.XtraEditors.LabelControl();
            this.cboDoctor = new System.Windows.Forms.ComboBox();
            this.lblNumberOfAppt = new DevExpress.XtraEditors.LabelControl();
            this.cboNumberOfAppt = new System.Windows.Forms.ComboBox();
            this.lblDayOfWeek = new DevExpress.XtraEditors.LabelControl();
            this.cboDayOfWeek = new System.Windows.Forms.ComboBox();
            this.lblTimeOfDay = new DevExpress.XtraEditors.LabelControl();
            this.cboTimeOfDay = new System.Windows.Forms.ComboBox();
            this.txtSpecificTime = new DevExpress.XtraEditors.TextEdit();
            this.lblGoOutWeeks = new System.Windows.Forms.RadioButton();
            this.cboWeeks = new System.Windows.Forms.ComboBox();
            this.lblGoOutMonths = new System.Windows.Forms.RadioButton();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.ssdtCombo = new DevExpress.XtraEditors.DateEdit();
            this.lblDayRange = new DevExpress.XtraEditors.LabelControl();
            this.cboDayRange = new System.Windows.Forms.ComboBox();
            this.txtFromDate = new DevExpress.XtraEditors.TextEdit();
            this.txtToDate = new DevExpress.XtraEditors.TextEdit();
            this.nextAvailableAppointment = new System.Windows.Forms.CheckBox();
            this.pnlChairs = new DevExpress.XtraEditors.PanelControl();
            this._txtChair_0 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_1 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_2 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_3 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_4 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_5 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_6 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_7 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_8 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_9 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_10 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_11 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_12 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_13 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_14 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_15 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_16 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_17 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_18 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_19 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_20 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_21 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_22 = new DevExpress.XtraEditors.LabelControl();
            this._txtChair_23 = new DevExpress.XtraEditors.LabelControl();
            this.lblApptFound = new DevExpress.XtraEditors.LabelControl();
            this.gcAppointments = new DevExpress.XtraGrid.GridControl();
            this.gvAppointments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChair = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaskdesclong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mnuAppointments = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuGoToScheduler = new System.Windows.Forms.ToolStripMenuItem();
            this.frameTx = new DevExpress.XtraEditors.GroupControl();
            this.txtTreatment = new DevExpress.XtraEditors.TextEdit();
            this.scgridTxControl = new DevExpress.XtraGrid.GridControl();
            this.scgridTx = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TxSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TxDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TxTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TxVisit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TxSurface = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TxProcedureCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TxProcedureCodeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TxProviderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FrameNotes = new DevExpress.XtraEditors.GroupControl();
            this.lblApptDate = new DevExpress.XtraEditors.LabelControl();
            this.lblApptTime = new DevExpress.XtraEditors.LabelControl();
            this.lblChair = new DevExpress.XtraEditors.LabelControl();
            this.lblApptTask = new DevExpress.XtraEditors.LabelControl();
            this.lblApptID = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.txtFutureNotes = new DevExpress.XtraEditors.MemoEdit();
            this.chkPrintApptCard = new System.Windows.Forms.CheckBox();
            this.chkGenerateEstimate = new System.Windows.Forms.CheckBox();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnBook = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.frameSearch.SuspendLayout();
            this.pnlChairs.SuspendLayout();
            this.mnuAppointments.SuspendLayout();
            this.frameTx.SuspendLayout();
            this.FrameNotes.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPatsName
            // 
            this.lblPatsName.Location = new System.Drawing.Point(8, 8);
            this.lblPatsName.Size = new System.Drawing.Size(120, 13);
            this.lblPatsName.Name = "lblPatsName";
            this.lblPatsName.TabIndex = 0;
            this.lblPatsName.Text = "";
            // 
            // lblLastApptInfo
            // 
            this.lblLastApptInfo.Location = new System.Drawing.Point(136, 8);
            this.lblLastApptInfo.Size = new System.Drawing.Size(120, 13);
            this.lblLastApptInfo.Name = "lblLastApptInfo";
            this.lblLastApptInfo.TabIndex = 1;
            this.lblLastApptInfo.Text = "";
            // 
            // frameSearch
            // 
            this.frameSearch.Controls.Add(this.lblTaskCode);
            this.frameSearch.Controls.Add(this.cboTaskCode);
            this.frameSearch.Controls.Add(this.lblDoctor);
            this.frameSearch.Controls.Add(this.cboDoctor);
            this.frameSearch.Controls.Add(this.lblNumberOfAppt);
            this.frameSearch.Controls.Add(this.cboNumberOfAppt);
            this.frameSearch.Controls.Add(this.lblDayOfWeek);
            this.frameSearch.Controls.Add(this.cboDayOfWeek);
            this.frameSearch.Controls.Add(this.lblTimeOfDay);
            this.frameSearch.Controls.Add(this.cboTimeOfDay);
            this.frameSearch.Controls.Add(this.txtSpecificTime);
            this.frameSearch.Controls.Add(this.lblGoOutWeeks);
            this.frameSearch.Controls.Add(this.cboWeeks);
            this.frameSearch.Controls.Add(this.lblGoOutMonths);
            this.frameSearch.Controls.Add(this.spinEdit1);
            this.frameSearch.Controls.Add(this.ssdtCombo);
            this.frameSearch.Controls.Add(this.lblDayRange);
            this.frameSearch.Controls.Add(this.cboDayRange);
            this.frameSearch.Controls.Add(this.txtFromDate);
            this.frameSearch.Controls.Add(this.txtToDate);
            this.frameSearch.Controls.Add(this.nextAvailableAppointment);
            this.frameSearch.Controls.Add(this.pnlChairs);
            this.frameSearch.Controls.Add(this.lblApptFound);
            this.frameSearch.Controls.Add(this.gcAppointments);
            this.frameSearch.Location = new System.Drawing.Point(8, 27);
            this.frameSearch.Size = new System.Drawing.Size(744, 474);
            this.frameSearch.Name = "frameSearch";
            this.frameSearch.Text = "Search";
            // 
            // lblTaskCode
            // 
            this.lblTaskCode.Location = new System.Drawing.Point(8, 25);
            this.lblTaskCode.Size = new System.Drawing.Size(120, 13);
            this.lblTaskCode.Name = "lblTaskCode";
            this.lblTaskCode.TabIndex = 3;
            this.lblTaskCode.Text = "Appointment Type";
            // 
            // cboTaskCode
            // 
            this.cboTaskCode.Location = new System.Drawing.Point(136, 25);
            this.cboTaskCode.Size = new System.Drawing.Size(150, 20);
            this.cboTaskCode.Name = "cboTaskCode";
            this.cboTaskCode.TabIndex = 4;
            this.cboTaskCode.DropDown += new System.EventHandler(this.cboTaskCode_DropDown);
            // 
            // lblDoctor
            // 
            this.lblDoctor.Location = new System.Drawing.Point(294, 25);
            this.lblDoctor.Size = new System.Drawing.Size(120, 13);
            this.lblDoctor.Name = "lblDoctor";
            this.lblDoctor.TabIndex = 5;
            this.lblDoctor.Text = "Doctor";
            // 
            // cboDoctor
            // 
            this.cboDoctor.Location = new System.Drawing.Point(422, 25);
            this.cboDoctor.Size = new System.Drawing.Size(150, 20);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.TabIndex = 6;
            // 
            // lblNumberOfAppt
            // 
            this.lblNumberOfAppt.Location = new System.Drawing.Point(580, 25);
            this.lblNumberOfAppt.Size = new System.Drawing.Size(120, 13);
            this.lblNumberOfAppt.Name = "lblNumberOfAppt";
            this.lblNumberOfAppt.TabIndex = 7;
            this.lblNumberOfAppt.Text = "Number";
            // 
            // cboNumberOfAppt
            // 
            this.cboNumberOfAppt.Location = new System.Drawing.Point(8, 51);
            this.cboNumberOfAppt.Size = new System.Drawing.Size(150, 20);
            this.cboNumberOfAppt.Name = "cboNumberOfAppt";
            this.cboNumberOfAppt.TabIndex = 8;
            // 
            // lblDayOfWeek
            // 
            this.lblDayOfWeek.Location = new System.Drawing.Point(166, 51);
            this.lblDayOfWeek.Size = new System.Drawing.Size(120, 13);
            this.lblDayOfWeek.Name = "lblDayOfWeek";
            this.lblDayOfWeek.TabIndex = 9;
            this.lblDayOfWeek.Text = "Day Of Week";
            // 
            // cboDayOfWeek
            // 
            this.cboDayOfWeek.Location = new System.Drawing.Point(294, 51);
            this.cboDayOfWeek.Size = new System.Drawing.Size(150, 20);
            this.cboDayOfWeek.Name = "cboDayOfWeek";
            this.cboDayOfWeek.TabIndex = 10;
            // 
            // lblTimeOfDay
            // 
            this.lblTimeOfDay.Location = new System.Drawing.Point(452, 51);
            this.lblTimeOfDay.Size = new System.Drawing.Size(120, 13);
            this.lblTimeOfDay.Name = "lblTimeOfDay";
            this.lblTimeOfDay.TabIndex = 11;
            this.lblTimeOfDay.Text = "Time Of Day";
            // 
            // cboTimeOfDay
            // 
            this.cboTimeOfDay.Location = new System.Drawing.Point(580, 51);
            this.cboTimeOfDay.Size = new System.Drawing.Size(150, 20);
            this.cboTimeOfDay.Name = "cboTimeOfDay";
            this.cboTimeOfDay.TabIndex = 12;
            this.cboTimeOfDay.SelectedIndexChanged += new System.EventHandler(this.cboTimeOfDay_SelectedIndexChanged);
            // 
            // txtSpecificTime
            // 
            this.txtSpecificTime.Location = new System.Drawing.Point(8, 77);
            this.txtSpecificTime.Size = new System.Drawing.Size(150, 20);
            this.txtSpecificTime.Name = "txtSpecificTime";
            this.txtSpecificTime.TabIndex = 13;
            // 
            // lblGoOutWeeks
            // 
            this.lblGoOutWeeks.Location = new System.Drawing.Point(166, 77);
            this.lblGoOutWeeks.Size = new System.Drawing.Size(150, 20);
            this.lblGoOutWeeks.Name = "lblGoOutWeeks";
            this.lblGoOutWeeks.TabIndex = 14;
            this.lblGoOutWeeks.Text = "Go out weeks";
            this.lblGoOutWeeks.CheckedChanged += new System.EventHandler(this.lblGoOutWeeks_CheckedChanged);
            // 
            // cboWeeks
            // 
            this.cboWeeks.Location = new System.Drawing.Point(324, 77);
            this.cboWeeks.Size = new System.Drawing.Size(150, 20);
            this.cboWeeks.Name = "cboWeeks";
            this.cboWeeks.TabIndex = 15;
            this.cboWeeks.SelectedValueChanged += new System.EventHandler(this.cboWeeks_SelectedValueChanged);
            // 
            // lblGoOutMonths
            // 
            this.lblGoOutMonths.Location = new System.Drawing.Point(482, 77);
            this.lblGoOutMonths.Size = new System.Drawing.Size(150, 20);
            this.lblGoOutMonths.Name = "lblGoOutMonths";
            this.lblGoOutMonths.TabIndex = 16;
            this.lblGoOutMonths.Text = "Go out months";
            this.lblGoOutMonths.CheckedChanged += new System.EventHandler(this.lblGoOutMonths_CheckedChanged);
            // 
            // spinEdit1
            // 
            this.spinEdit1.Location = new System.Drawing.Point(8, 103);
            this.spinEdit1.Size = new System.Drawing.Size(150, 20);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.TabIndex = 17;
            this.spinEdit1.Spin += this.spinEdit1_Spin;
            // 
            // ssdtCombo
            // 
            this.ssdtCombo.Location = new System.Drawing.Point(166, 103);
            this.ssdtCombo.Size = new System.Drawing.Size(150, 20);
            this.ssdtCombo.Name = "ssdtCombo";
            this.ssdtCombo.TabIndex = 18;
            this.ssdtCombo.EditValueChanged += new System.EventHandler(this.ssdtCombo_EditValueChanged);
            // 
            // lblDayRange
            // 
            this.lblDayRange.Location = new System.Drawing.Point(324, 103);
            this.lblDayRange.Size = new System.Drawing.Size(120, 13);
            this.lblDayRange.Name = "lblDayRange";
            this.lblDayRange.TabIndex = 19;
            this.lblDayRange.Text = "+/- Days";
            // 
            // cboDayRange
            // 
            this.cboDayRange.Location = new System.Drawing.Point(452, 103);
            this.cboDayRange.Size = new System.Drawing.Size(150, 20);
            this.cboDayRange.Name = "cboDayRange";
            this.cboDayRange.TabIndex = 20;
            this.cboDayRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDayRange.Items.AddRange(new object[] {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10"});
            this.cboDayRange.SelectedIndexChanged += new System.EventHandler(this.cboDayRange_SelectedIndexChanged);
            // 
            // txtFromDate
            // 
            this.txtFromDate.Location = new System.Drawing.Point(8, 129);
            this.txtFromDate.Size = new System.Drawing.Size(150, 20);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.TabIndex = 21;
            // 
            // txtToDate
            // 
            this.txtToDate.Location = new System.Drawing.Point(166, 129);
            this.txtToDate.Size = new System.Drawing.Size(150, 20);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.TabIndex = 22;
            // 
            // nextAvailableAppointment
            // 
            this.nextAvailableAppointment.Location = new System.Drawing.Point(324, 129);
            this.nextAvailableAppointment.Size = new System.Drawing.Size(150, 19);
            this.nextAvailableAppointment.Name = "nextAvailableAppointment";
            this.nextAvailableAppointment.TabIndex = 23;
            this.nextAvailableAppointment.Text = "Next available appointment";
            this.nextAvailableAppointment.Click += new System.EventHandler(this.nextAvailableAppointment_Click);
            // 
            // pnlChairs
            // 
            this.pnlChairs.Controls.Add(this._txtChair_0);
            this.pnlChairs.Controls.Add(this._txtChair_1);
            this.pnlChairs.Controls.Add(this._txtChair_2);
            this.pnlChairs.Controls.Add(this._txtChair_3);
            this.pnlChairs.Controls.Add(this._txtChair_4);
            this.pnlChairs.Controls.Add(this._txtChair_5);
            this.pnlChairs.Controls.Add(this._txtChair_6);
            this.pnlChairs.Controls.Add(this._txtChair_7);
            this.pnlChairs.Controls.Add(this._txtChair_8);
            this.pnlChairs.Controls.Add(this._txtChair_9);
            this.pnlChairs.Controls.Add(this._txtChair_10);
            this.pnlChairs.Controls.Add(this._txtChair_11);
            this.pnlChairs.Controls.Add(this._txtChair_12);
            this.pnlChairs.Controls.Add(this._txtChair_13);
            this.pnlChairs.Controls.Add(this._txtChair_14);
            this.pnlChairs.Controls.Add(this._txtChair_15);
            this.pnlChairs.Controls.Add(this._txtChair_16);
            this.pnlChairs.Controls.Add(this._txtChair_17);
            this.pnlChairs.Controls.Add(this._txtChair_18);
            this.pnlChairs.Controls.Add(this._txtChair_19);
            this.pnlChairs.Controls.Add(this._txtChair_20);
            this.pnlChairs.Controls.Add(this._txtChair_21);
            this.pnlChairs.Controls.Add(this._txtChair_22);
            this.pnlChairs.Controls.Add(this._txtChair_23);
            this.pnlChairs.Location = new System.Drawing.Point(8, 155);
            this.pnlChairs.Size = new System.Drawing.Size(648, 105);
            this.pnlChairs.Name = "pnlChairs";
            // 
            // _txtChair_0
            // 
            this._txtChair_0.Name = "_txtChair_0";
            this._txtChair_0.TabIndex = 25;
            this._txtChair_0.Text = "";
            this._txtChair_0.Location = new System.Drawing.Point(4, 4);
            this._txtChair_0.Size = new System.Drawing.Size(22, 22);
            this._txtChair_0.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_1
            // 
            this._txtChair_1.Name = "_txtChair_1";
            this._txtChair_1.TabIndex = 26;
            this._txtChair_1.Text = "";
            this._txtChair_1.Location = new System.Drawing.Point(30, 4);
            this._txtChair_1.Size = new System.Drawing.Size(22, 22);
            this._txtChair_1.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_2
            // 
            this._txtChair_2.Name = "_txtChair_2";
            this._txtChair_2.TabIndex = 27;
            this._txtChair_2.Text = "";
            this._txtChair_2.Location = new System.Drawing.Point(56, 4);
            this._txtChair_2.Size = new System.Drawing.Size(22, 22);
            this._txtChair_2.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_3
            // 
            this._txtChair_3.Name = "_txtChair_3";
            this._txtChair_3.TabIndex = 28;
            this._txtChair_3.Text = "";
            this._txtChair_3.Location = new System.Drawing.Point(82, 4);
            this._txtChair_3.Size = new System.Drawing.Size(22, 22);
            this._txtChair_3.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_4
            // 
            this._txtChair_4.Name = "_txtChair_4";
            this._txtChair_4.TabIndex = 29;
            this._txtChair_4.Text = "";
            this._txtChair_4.Location = new System.Drawing.Point(108, 4);
            this._txtChair_4.Size = new System.Drawing.Size(22, 22);
            this._txtChair_4.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_5
            // 
            this._txtChair_5.Name = "_txtChair_5";
            this._txtChair_5.TabIndex = 30;
            this._txtChair_5.Text = "";
            this._txtChair_5.Location = new System.Drawing.Point(134, 4);
            this._txtChair_5.Size = new System.Drawing.Size(22, 22);
            this._txtChair_5.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_6
            // 
            this._txtChair_6.Name = "_txtChair_6";
            this._txtChair_6.TabIndex = 31;
            this._txtChair_6.Text = "";
            this._txtChair_6.Location = new System.Drawing.Point(160, 4);
            this._txtChair_6.Size = new System.Drawing.Size(22, 22);
            this._txtChair_6.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_7
            // 
            this._txtChair_7.Name = "_txtChair_7";
            this._txtChair_7.TabIndex = 32;
            this._txtChair_7.Text = "";
            this._txtChair_7.Location = new System.Drawing.Point(186, 4);
            this._txtChair_7.Size = new System.Drawing.Size(22, 22);
            this._txtChair_7.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_8
            // 
            this._txtChair_8.Name = "_txtChair_8";
            this._txtChair_8.TabIndex = 33;
            this._txtChair_8.Text = "";
            this._txtChair_8.Location = new System.Drawing.Point(212, 4);
            this._txtChair_8.Size = new System.Drawing.Size(22, 22);
            this._txtChair_8.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_9
            // 
            this._txtChair_9.Name = "_txtChair_9";
            this._txtChair_9.TabIndex = 34;
            this._txtChair_9.Text = "";
            this._txtChair_9.Location = new System.Drawing.Point(238, 4);
            this._txtChair_9.Size = new System.Drawing.Size(22, 22);
            this._txtChair_9.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_10
            // 
            this._txtChair_10.Name = "_txtChair_10";
            this._txtChair_10.TabIndex = 35;
            this._txtChair_10.Text = "";
            this._txtChair_10.Location = new System.Drawing.Point(264, 4);
            this._txtChair_10.Size = new System.Drawing.Size(22, 22);
            this._txtChair_10.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_11
            // 
            this._txtChair_11.Name = "_txtChair_11";
            this._txtChair_11.TabIndex = 36;
            this._txtChair_11.Text = "";
            this._txtChair_11.Location = new System.Drawing.Point(290, 4);
            this._txtChair_11.Size = new System.Drawing.Size(22, 22);
            this._txtChair_11.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_12
            // 
            this._txtChair_12.Name = "_txtChair_12";
            this._txtChair_12.TabIndex = 37;
            this._txtChair_12.Text = "";
            this._txtChair_12.Location = new System.Drawing.Point(4, 30);
            this._txtChair_12.Size = new System.Drawing.Size(22, 22);
            this._txtChair_12.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_13
            // 
            this._txtChair_13.Name = "_txtChair_13";
            this._txtChair_13.TabIndex = 38;
            this._txtChair_13.Text = "";
            this._txtChair_13.Location = new System.Drawing.Point(30, 30);
            this._txtChair_13.Size = new System.Drawing.Size(22, 22);
            this._txtChair_13.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_14
            // 
            this._txtChair_14.Name = "_txtChair_14";
            this._txtChair_14.TabIndex = 39;
            this._txtChair_14.Text = "";
            this._txtChair_14.Location = new System.Drawing.Point(56, 30);
            this._txtChair_14.Size = new System.Drawing.Size(22, 22);
            this._txtChair_14.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_15
            // 
            this._txtChair_15.Name = "_txtChair_15";
            this._txtChair_15.TabIndex = 40;
            this._txtChair_15.Text = "";
            this._txtChair_15.Location = new System.Drawing.Point(82, 30);
            this._txtChair_15.Size = new System.Drawing.Size(22, 22);
            this._txtChair_15.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_16
            // 
            this._txtChair_16.Name = "_txtChair_16";
            this._txtChair_16.TabIndex = 41;
            this._txtChair_16.Text = "";
            this._txtChair_16.Location = new System.Drawing.Point(108, 30);
            this._txtChair_16.Size = new System.Drawing.Size(22, 22);
            this._txtChair_16.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_17
            // 
            this._txtChair_17.Name = "_txtChair_17";
            this._txtChair_17.TabIndex = 42;
            this._txtChair_17.Text = "";
            this._txtChair_17.Location = new System.Drawing.Point(134, 30);
            this._txtChair_17.Size = new System.Drawing.Size(22, 22);
            this._txtChair_17.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_18
            // 
            this._txtChair_18.Name = "_txtChair_18";
            this._txtChair_18.TabIndex = 43;
            this._txtChair_18.Text = "";
            this._txtChair_18.Location = new System.Drawing.Point(160, 30);
            this._txtChair_18.Size = new System.Drawing.Size(22, 22);
            this._txtChair_18.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_19
            // 
            this._txtChair_19.Name = "_txtChair_19";
            this._txtChair_19.TabIndex = 44;
            this._txtChair_19.Text = "";
            this._txtChair_19.Location = new System.Drawing.Point(186, 30);
            this._txtChair_19.Size = new System.Drawing.Size(22, 22);
            this._txtChair_19.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_20
            // 
            this._txtChair_20.Name = "_txtChair_20";
            this._txtChair_20.TabIndex = 45;
            this._txtChair_20.Text = "";
            this._txtChair_20.Location = new System.Drawing.Point(212, 30);
            this._txtChair_20.Size = new System.Drawing.Size(22, 22);
            this._txtChair_20.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_21
            // 
            this._txtChair_21.Name = "_txtChair_21";
            this._txtChair_21.TabIndex = 46;
            this._txtChair_21.Text = "";
            this._txtChair_21.Location = new System.Drawing.Point(238, 30);
            this._txtChair_21.Size = new System.Drawing.Size(22, 22);
            this._txtChair_21.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_22
            // 
            this._txtChair_22.Name = "_txtChair_22";
            this._txtChair_22.TabIndex = 47;
            this._txtChair_22.Text = "";
            this._txtChair_22.Location = new System.Drawing.Point(264, 30);
            this._txtChair_22.Size = new System.Drawing.Size(22, 22);
            this._txtChair_22.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // _txtChair_23
            // 
            this._txtChair_23.Name = "_txtChair_23";
            this._txtChair_23.TabIndex = 48;
            this._txtChair_23.Text = "";
            this._txtChair_23.Location = new System.Drawing.Point(290, 30);
            this._txtChair_23.Size = new System.Drawing.Size(22, 22);
            this._txtChair_23.Click += new System.EventHandler(this.txtChair_Click);
            // 
            // lblApptFound
            // 
            this.lblApptFound.Location = new System.Drawing.Point(8, 266);
            this.lblApptFound.Size = new System.Drawing.Size(120, 13);
            this.lblApptFound.Name = "lblApptFound";
            this.lblApptFound.TabIndex = 49;
            this.lblApptFound.Text = "";
            // 
            // gcAppointments
            // 
            this.gcAppointments.MainView = this.gvAppointments;
            this.gcAppointments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvAppointments});
            this.gcAppointments.Location = new System.Drawing.Point(136, 266);
            this.gcAppointments.Size = new System.Drawing.Size(600, 200);
            this.gcAppointments.Name = "gcAppointments";
            this.gcAppointments.TabIndex = 50;
            this.gcAppointments.ContextMenuStrip = this.mnuAppointments;
            // 
            // gvAppointments
            // 
            this.gvAppointments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colStartDate, this.colStartTime, this.colChair, this.colTaskdesclong});
            this.gvAppointments.GridControl = this.gcAppointments;
            this.gvAppointments.Name = "gvAppointments";
            this.gvAppointments.RowClick += this.gvAppointments_RowClick;
            this.gvAppointments.FocusedRowChanged += this.gvAppointments_FocusedRowChanged;
            this.gvAppointments.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vbalAppts_MouseDown);
            this.gvAppointments.EndSorting += new System.EventHandler(this.gvAppointments_EndSorting);
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "Start Date";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 0;
            this.colStartDate.Name = "StartDate";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartDate.DisplayFormat.FormatString = "ddd MM/dd/yy";
            // 
            // colStartTime
            // 
            this.colStartTime.Caption = "Start Time";
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.Visible = true;
            this.colStartTime.VisibleIndex = 1;
            this.colStartTime.Name = "StartTime";
            this.colStartTime.FieldName = "StartDate";
            this.colStartTime.Caption = "Time";
            this.colStartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartTime.DisplayFormat.FormatString = "hh:mm tt";
            // 
            // colChair
            // 
            this.colChair.Caption = "Chair";
            this.colChair.FieldName = "Chair";
            this.colChair.Name = "colChair";
            this.colChair.Visible = true;
            this.colChair.VisibleIndex = 2;
            this.colChair.Name = "Chair";
            this.colChair.FieldName = "Chairid";
            // 
            // colTaskdesclong
            // 
            this.colTaskdesclong.Caption = "Taskdesclong";
            this.colTaskdesclong.FieldName = "Taskdesclong";
            this.colTaskdesclong.Name = "colTaskdesclong";
            this.colTaskdesclong.Visible = true;
            this.colTaskdesclong.VisibleIndex = 3;
            this.colTaskdesclong.Caption = "Appointment";
            // 
            // mnuAppointments
            // 
            this.mnuAppointments.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuGoToScheduler});
            this.mnuAppointments.Name = "mnuAppointments";
            // 
            // mnuGoToScheduler
            // 
            this.mnuGoToScheduler.Name = "mnuGoToScheduler";
            this.mnuGoToScheduler.Text = "Go To Scheduler";
            this.mnuGoToScheduler.Click += new System.EventHandler(this.mnuGoToScheduler_Click);
            // 
            // frameTx
            // 
            this.frameTx.Controls.Add(this.txtTreatment);
            this.frameTx.Controls.Add(this.scgridTxControl);
            this.frameTx.Location = new System.Drawing.Point(8, 27);
            this.frameTx.Size = new System.Drawing.Size(616, 259);
            this.frameTx.Name = "frameTx";
            this.frameTx.Text = "Treatment";
            // 
            // txtTreatment
            // 
            this.txtTreatment.Location = new System.Drawing.Point(8, 25);
            this.txtTreatment.Size = new System.Drawing.Size(150, 20);
            this.txtTreatment.Name = "txtTreatment";
            this.txtTreatment.TabIndex = 59;
            // 
            // scgridTxControl
            // 
            this.scgridTxControl.MainView = this.scgridTx;
            this.scgridTxControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.scgridTx});
            this.scgridTxControl.Location = new System.Drawing.Point(8, 51);
            this.scgridTxControl.Size = new System.Drawing.Size(600, 200);
            this.scgridTxControl.Name = "scgridTxControl";
            this.scgridTxControl.TabIndex = 60;
            // 
            // scgridTx
            // 
            this.scgridTx.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.TxSelected, this.TxDate, this.TxTooth, this.TxVisit, this.TxSurface, this.TxProcedureCode, this.TxProcedureCodeDesc, this.TxProviderName, this.TxAmount});
            this.scgridTx.GridControl = this.scgridTxControl;
            this.scgridTx.Name = "scgridTx";
            this.scgridTx.CustomColumnDisplayText += this.scgridTx_CustomColumnDisplayText;
            // 
            // TxSelected
            // 
            this.TxSelected.Caption = "Tx Selected";
            this.TxSelected.FieldName = "TxSelected";
            this.TxSelected.Name = "TxSelected";
            this.TxSelected.Visible = true;
            this.TxSelected.VisibleIndex = 0;
            // 
            // TxDate
            // 
            this.TxDate.Caption = "Tx Date";
            this.TxDate.FieldName = "TxDate";
            this.TxDate.Name = "TxDate";
            this.TxDate.Visible = true;
            this.TxDate.VisibleIndex = 1;
            // 
            // TxTooth
            // 
            this.TxTooth.Caption = "Tx Tooth";
            this.TxTooth.FieldName = "TxTooth";
            this.TxTooth.Name = "TxTooth";
            this.TxTooth.Visible = true;
            this.TxTooth.VisibleIndex = 2;
            // 
            // TxVisit
            // 
            this.TxVisit.Caption = "Tx Visit";
            this.TxVisit.FieldName = "TxVisit";
            this.TxVisit.Name = "TxVisit";
            this.TxVisit.Visible = true;
            this.TxVisit.VisibleIndex = 3;
            // 
            // TxSurface
            // 
            this.TxSurface.Caption = "Tx Surface";
            this.TxSurface.FieldName = "TxSurface";
            this.TxSurface.Name = "TxSurface";
            this.TxSurface.Visible = true;
            this.TxSurface.VisibleIndex = 4;
            // 
            // TxProcedureCode
            // 
            this.TxProcedureCode.Caption = "Tx Procedure Code";
            this.TxProcedureCode.FieldName = "TxProcedureCode";
            this.TxProcedureCode.Name = "TxProcedureCode";
            this.TxProcedureCode.Visible = true;
            this.TxProcedureCode.VisibleIndex = 5;
            // 
            // TxProcedureCodeDesc
            // 
            this.TxProcedureCodeDesc.Caption = "Tx Procedure Code Desc";
            this.TxProcedureCodeDesc.FieldName = "TxProcedureCodeDesc";
            this.TxProcedureCodeDesc.Name = "TxProcedureCodeDesc";
            this.TxProcedureCodeDesc.Visible = true;
            this.TxProcedureCodeDesc.VisibleIndex = 6;
            // 
            // TxProviderName
            // 
            this.TxProviderName.Caption = "Tx Provider Name";
            this.TxProviderName.FieldName = "TxProviderName";
            this.TxProviderName.Name = "TxProviderName";
            this.TxProviderName.Visible = true;
            this.TxProviderName.VisibleIndex = 7;
            // 
            // TxAmount
            // 
            this.TxAmount.Caption = "Tx Amount";
            this.TxAmount.FieldName = "TxAmount";
            this.TxAmount.Name = "TxAmount";
            this.TxAmount.Visible = true;
            this.TxAmount.VisibleIndex = 8;
            // 
            // FrameNotes
            // 
            this.FrameNotes.Controls.Add(this.lblApptDate);
            this.FrameNotes.Controls.Add(this.lblApptTime);
            this.FrameNotes.Controls.Add(this.lblChair);
            this.FrameNotes.Controls.Add(this.lblApptTask);
            this.FrameNotes.Controls.Add(this.lblApptID);
            this.FrameNotes.Controls.Add(this.lblDate);
            this.FrameNotes.Controls.Add(this.txtFutureNotes);
            this.FrameNotes.Controls.Add(this.chkPrintApptCard);
            this.FrameNotes.Controls.Add(this.chkGenerateEstimate);
            this.FrameNotes.Location = new System.Drawing.Point(8, 27);
            this.FrameNotes.Size = new System.Drawing.Size(648, 137);
            this.FrameNotes.Name = "FrameNotes";
            this.FrameNotes.Text = "Notes";
            // 
            // lblApptDate
            // 
            this.lblApptDate.Location = new System.Drawing.Point(8, 25);
            this.lblApptDate.Size = new System.Drawing.Size(120, 13);
            this.lblApptDate.Name = "lblApptDate";
            this.lblApptDate.TabIndex = 72;
            this.lblApptDate.Text = "";
            // 
            // lblApptTime
            // 
            this.lblApptTime.Location = new System.Drawing.Point(136, 25);
            this.lblApptTime.Size = new System.Drawing.Size(120, 13);
            this.lblApptTime.Name = "lblApptTime";
            this.lblApptTime.TabIndex = 73;
            this.lblApptTime.Text = "";
            // 
            // lblChair
            // 
            this.lblChair.Location = new System.Drawing.Point(264, 25);
            this.lblChair.Size = new System.Drawing.Size(120, 13);
            this.lblChair.Name = "lblChair";
            this.lblChair.TabIndex = 74;
            this.lblChair.Text = "";
            // 
            // lblApptTask
            // 
            this.lblApptTask.Location = new System.Drawing.Point(392, 25);
            this.lblApptTask.Size = new System.Drawing.Size(120, 13);
            this.lblApptTask.Name = "lblApptTask";
            this.lblApptTask.TabIndex = 75;
            this.lblApptTask.Text = "";
            // 
            // lblApptID
            // 
            this.lblApptID.Location = new System.Drawing.Point(520, 25);
            this.lblApptID.Size = new System.Drawing.Size(120, 13);
            this.lblApptID.Name = "lblApptID";
            this.lblApptID.TabIndex = 76;
            this.lblApptID.Text = "";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(8, 44);
            this.lblDate.Size = new System.Drawing.Size(120, 13);
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 77;
            this.lblDate.Text = "";
            // 
            // txtFutureNotes
            // 
            this.txtFutureNotes.Location = new System.Drawing.Point(136, 44);
            this.txtFutureNotes.Size = new System.Drawing.Size(300, 60);
            this.txtFutureNotes.Name = "txtFutureNotes";
            this.txtFutureNotes.TabIndex = 78;
            // 
            // chkPrintApptCard
            // 
            this.chkPrintApptCard.Location = new System.Drawing.Point(444, 44);
            this.chkPrintApptCard.Size = new System.Drawing.Size(150, 19);
            this.chkPrintApptCard.Name = "chkPrintApptCard";
            this.chkPrintApptCard.TabIndex = 79;
            this.chkPrintApptCard.Text = "Print appointment card";
            // 
            // chkGenerateEstimate
            // 
            this.chkGenerateEstimate.Location = new System.Drawing.Point(8, 110);
            this.chkGenerateEstimate.Size = new System.Drawing.Size(150, 19);
            this.chkGenerateEstimate.Name = "chkGenerateEstimate";
            this.chkGenerateEstimate.TabIndex = 80;
            this.chkGenerateEstimate.Text = "Generate estimate";
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(8, 509);
            this.btnBack.Size = new System.Drawing.Size(90, 23);
            this.btnBack.Name = "btnBack";
            this.btnBack.TabIndex = 81;
            this.btnBack.Text = "< Back";
            this.btnBack.Click += new System.EventHandler(this.cmdBack_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(106, 509);
            this.btnSearch.Size = new System.Drawing.Size(90, 23);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.TabIndex = 82;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // btnBook
            // 
            this.btnBook.Location = new System.Drawing.Point(204, 509);
            this.btnBook.Size = new System.Drawing.Size(90, 23);
            this.btnBook.Name = "btnBook";
            this.btnBook.TabIndex = 83;
            this.btnBook.Text = "Book";
            this.btnBook.Click += new System.EventHandler(this.cmdBook_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(302, 509);
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 84;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmPatScheduleNext
            // 
            this.ClientSize = new System.Drawing.Size(762, 540);
            this.Controls.Add(this.lblPatsName);
            this.Controls.Add(this.lblLastApptInfo);
            this.Controls.Add(this.frameSearch);
            this.Controls.Add(this.frameTx);
            this.Controls.Add(this.FrameNotes);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnBook);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmPatScheduleNext";
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Schedule Next Appointment";
            this.KeyPress += this.Form_KeyPress;
            this.FrameNotes.ResumeLayout(false);
            this.frameTx.ResumeLayout(false);
            this.mnuAppointments.ResumeLayout(false);
            this.pnlChairs.ResumeLayout(false);
            this.frameSearch.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblPatsName;
        private DevExpress.XtraEditors.LabelControl lblLastApptInfo;
        private DevExpress.XtraEditors.GroupControl frameSearch;
        private DevExpress.XtraEditors.LabelControl lblTaskCode;
        private System.Windows.Forms.ComboBox cboTaskCode;
        private DevExpress.XtraEditors.LabelControl lblDoctor;
        private System.Windows.Forms.ComboBox cboDoctor;
        private DevExpress.XtraEditors.LabelControl lblNumberOfAppt;
        private System.Windows.Forms.ComboBox cboNumberOfAppt;
        private DevExpress.XtraEditors.LabelControl lblDayOfWeek;
        private System.Windows.Forms.ComboBox cboDayOfWeek;
        private DevExpress.XtraEditors.LabelControl lblTimeOfDay;
        private System.Windows.Forms.ComboBox cboTimeOfDay;
        private DevExpress.XtraEditors.TextEdit txtSpecificTime;
        private System.Windows.Forms.RadioButton lblGoOutWeeks;
        private System.Windows.Forms.ComboBox cboWeeks;
        private System.Windows.Forms.RadioButton lblGoOutMonths;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.DateEdit ssdtCombo;
        private DevExpress.XtraEditors.LabelControl lblDayRange;
        private System.Windows.Forms.ComboBox cboDayRange;
        private DevExpress.XtraEditors.TextEdit txtFromDate;
        private DevExpress.XtraEditors.TextEdit txtToDate;
        private System.Windows.Forms.CheckBox nextAvailableAppointment;
        private DevExpress.XtraEditors.PanelControl pnlChairs;
        private DevExpress.XtraEditors.LabelControl _txtChair_0;
        private DevExpress.XtraEditors.LabelControl _txtChair_1;
        private DevExpress.XtraEditors.LabelControl _txtChair_2;
        private DevExpress.XtraEditors.LabelControl _txtChair_3;
        private DevExpress.XtraEditors.LabelControl _txtChair_4;
        private DevExpress.XtraEditors.LabelControl _txtChair_5;
        private DevExpress.XtraEditors.LabelControl _txtChair_6;
        private DevExpress.XtraEditors.LabelControl _txtChair_7;
        private DevExpress.XtraEditors.LabelControl _txtChair_8;
        private DevExpress.XtraEditors.LabelControl _txtChair_9;
        private DevExpress.XtraEditors.LabelControl _txtChair_10;
        private DevExpress.XtraEditors.LabelControl _txtChair_11;
        private DevExpress.XtraEditors.LabelControl _txtChair_12;
        private DevExpress.XtraEditors.LabelControl _txtChair_13;
        private DevExpress.XtraEditors.LabelControl _txtChair_14;
        private DevExpress.XtraEditors.LabelControl _txtChair_15;
        private DevExpress.XtraEditors.LabelControl _txtChair_16;
        private DevExpress.XtraEditors.LabelControl _txtChair_17;
        private DevExpress.XtraEditors.LabelControl _txtChair_18;
        private DevExpress.XtraEditors.LabelControl _txtChair_19;
        private DevExpress.XtraEditors.LabelControl _txtChair_20;
        private DevExpress.XtraEditors.LabelControl _txtChair_21;
        private DevExpress.XtraEditors.LabelControl _txtChair_22;
        private DevExpress.XtraEditors.LabelControl _txtChair_23;
        private DevExpress.XtraEditors.LabelControl lblApptFound;
        private DevExpress.XtraGrid.GridControl gcAppointments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAppointments;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colChair;
        private DevExpress.XtraGrid.Columns.GridColumn colTaskdesclong;
        private System.Windows.Forms.ContextMenuStrip mnuAppointments;
        private System.Windows.Forms.ToolStripMenuItem mnuGoToScheduler;
        private DevExpress.XtraEditors.GroupControl frameTx;
        private DevExpress.XtraEditors.TextEdit txtTreatment;
        private DevExpress.XtraGrid.GridControl scgridTxControl;
        private DevExpress.XtraGrid.Views.Grid.GridView scgridTx;
        private DevExpress.XtraGrid.Columns.GridColumn TxSelected;
        private DevExpress.XtraGrid.Columns.GridColumn TxDate;
        private DevExpress.XtraGrid.Columns.GridColumn TxTooth;
        private DevExpress.XtraGrid.Columns.GridColumn TxVisit;
        private DevExpress.XtraGrid.Columns.GridColumn TxSurface;
        private DevExpress.XtraGrid.Columns.GridColumn TxProcedureCode;
        private DevExpress.XtraGrid.Columns.GridColumn TxProcedureCodeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn TxProviderName;
        private DevExpress.XtraGrid.Columns.GridColumn TxAmount;
        private DevExpress.XtraEditors.GroupControl FrameNotes;
        private DevExpress.XtraEditors.LabelControl lblApptDate;
        private DevExpress.XtraEditors.LabelControl lblApptTime;
        private DevExpress.XtraEditors.LabelControl lblChair;
        private DevExpress.XtraEditors.LabelControl lblApptTask;
        private DevExpress.XtraEditors.LabelControl lblApptID;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.MemoEdit txtFutureNotes;
        private System.Windows.Forms.CheckBox chkPrintApptCard;
        private System.Windows.Forms.CheckBox chkGenerateEstimate;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnBook;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
