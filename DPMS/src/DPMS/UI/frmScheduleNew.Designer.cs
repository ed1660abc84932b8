using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Printing;
using DevExpress.Xpo;


namespace DPMS.UI
{
    public partial class frmScheduleNew : Form
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.Columns.GridColumn TaskSubType11;
            DevExpress.XtraScheduler.Printing.DailyPrintStyle dailyPrintStyle1 = new DevExpress.XtraScheduler.Printing.DailyPrintStyle();
            DevExpress.XtraScheduler.Printing.WeeklyPrintStyle weeklyPrintStyle1 = new DevExpress.XtraScheduler.Printing.WeeklyPrintStyle();
            DevExpress.XtraScheduler.Printing.MonthlyPrintStyle monthlyPrintStyle1 = new DevExpress.XtraScheduler.Printing.MonthlyPrintStyle();
            DevExpress.XtraScheduler.Printing.TriFoldPrintStyle triFoldPrintStyle1 = new DevExpress.XtraScheduler.Printing.TriFoldPrintStyle();
            DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle calendarDetailsPrintStyle1 = new DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle();
            DevExpress.XtraScheduler.Printing.MemoPrintStyle memoPrintStyle1 = new DevExpress.XtraScheduler.Printing.MemoPrintStyle();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScheduleNew));
            this.devScheduler = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.toolTipScheduler = new DevExpress.Utils.ToolTipController(this.components);
            this.mnuSchedule = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.navCalendar = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.grdDockControl = new DevExpress.XtraGrid.GridControl();
            this.grdDock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DockPatsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DockTaskName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DockMinutes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DockNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DockPatsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DockTaskcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DockProvider = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DockTaskSubType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RBGVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HasAlerts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PatsHomePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PatsWorkPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PatsCellPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PatsConfirmation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipDockingStation = new DevExpress.Utils.ToolTipController(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.grdPatientControl = new DevExpress.XtraGrid.GridControl();
            this.grdPatient = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PatsLastFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dtappt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Taskdescshort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Apptnotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApptId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Chairid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Taskcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Minutes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PatsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RGBVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Provider = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ConfirmStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Statcd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HasAlertsPats = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OCADocsColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OCADocsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NeedsApptPending = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RecallEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PatsAge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.grdNeedsAppt = new DevExpress.XtraGrid.GridControl();
            this.mnuNeedsAppt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuRemoveNeedsAppt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuScreenSwitch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFinancial = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPersonal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClinical = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsurance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLetters = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPatientDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTreatmentChart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPatientQueuing = new System.Windows.Forms.ToolStripMenuItem();
            this.grvNeedsAppt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Patient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Contact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Work = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Home = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Confirm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CellPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Age = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipNeedsAppt = new DevExpress.Utils.ToolTipController(this.components);
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navQueuingColors = new DevExpress.XtraNavBar.NavBarGroup();
            this.mnuMonthAdvance = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m6months = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mJanuary = new System.Windows.Forms.ToolStripMenuItem();
            this.mFebruary = new System.Windows.Forms.ToolStripMenuItem();
            this.mMarch = new System.Windows.Forms.ToolStripMenuItem();
            this.mApril = new System.Windows.Forms.ToolStripMenuItem();
            this.mMay = new System.Windows.Forms.ToolStripMenuItem();
            this.mJune = new System.Windows.Forms.ToolStripMenuItem();
            this.mJuly = new System.Windows.Forms.ToolStripMenuItem();
            this.mAugust = new System.Windows.Forms.ToolStripMenuItem();
            this.mSeptember = new System.Windows.Forms.ToolStripMenuItem();
            this.mOctober = new System.Windows.Forms.ToolStripMenuItem();
            this.mNovember = new System.Windows.Forms.ToolStripMenuItem();
            this.mDecember = new System.Windows.Forms.ToolStripMenuItem();
            this.calDate = new DevExpress.XtraScheduler.DateNavigator();
            this.mnuCalendar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCalendarPreviousMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCalendarNextMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCalendarTemplateSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCalendarShowTemplates = new System.Windows.Forms.ToolStripMenuItem();
            this.xpCollection = new DevExpress.Xpo.XPCollection(this.components);
            this.tmrRefreshDisplay = new System.Windows.Forms.Timer(this.components);
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFPrintGraphical = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFPrintApptsList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFSpace1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_SchWaitingList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFInsurance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSchedulerMaintenance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFSpace2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFUserMaint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFSpace3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFSpace4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFExitDPMS = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesign = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesignNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesignOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTemplateSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.templateArchiveMaintenanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDesignNewApptType = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDesignProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesignRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDesignSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesignSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesignErrorMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.setDayColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsSpace1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOptProps = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCToggle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCMonthPrev = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCMonthNext = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCSpace1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCProps = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowTemplates = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTemplateCreateAppt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTemplateCreateApptFor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTemplateSpace1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTemplateProps = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTemplateDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGrey = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewGreyAppt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAppt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuApptCheckIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuApptSpace1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuApptSpace2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuApptRecall = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuApptOfficeReschedule = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuApptDNS = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRFD = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuApptSpace3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuApptRpt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintStatusSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuApptSpace4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuApptView = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuApptViewOpt_0 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuApptViewOpt_1 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuApptViewOpt_2 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuApptViewOpt_3 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuApptViewOpt_4 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuApptViewOpt_5 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuApptViewOpt_7 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuApptViewOpt_9 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuApptSpace5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuApptProps = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMonth = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuGotoMonth_1 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuGotoMonth_2 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuGotoMonth_3 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuGotoMonth_4 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuGotoMonth_5 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuGotoMonth_6 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuGotoMonth_7 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuGotoMonth_8 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuGotoMonth_9 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuGotoMonth_10 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuGotoMonth_11 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnuGotoMonth_12 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_0 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_1 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_2 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_3 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_4 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_5 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_7 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_9 = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAlertIndicators = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuViewVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewVerticalWhole = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewVerticalHalf = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewVerticalQuarter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewVerticalSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuViewVerticalScroll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewChairs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewH4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewH5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewH6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewH7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewH8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewH9 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewVerticalSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuViewHAll = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuViewFirstName = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewNameFull = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewNameInitial = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQueuingColor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExitScheduler = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFreeForm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResolve = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNoTxNeeded = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecall = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReferOut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWillCallBack = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNeedsAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuResolveRpt = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuResolveProps = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.ppuContainNoTemplate = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pnlCalendar = new DevExpress.XtraEditors.PanelControl();
            this.btPreviousMonth = new DevExpress.XtraEditors.SimpleButton();
            this.btToday = new DevExpress.XtraEditors.SimpleButton();
            this.btNextMonth = new DevExpress.XtraEditors.SimpleButton();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.workerNeedsAppt = new System.ComponentModel.BackgroundWorker();
            this.workerLoadAppts = new System.ComponentModel.BackgroundWorker();
            this.workerForecast = new System.ComponentModel.BackgroundWorker();
            this.workerDock = new System.ComponentModel.BackgroundWorker();
            this.tmrRefreshNeedsAppt = new System.Windows.Forms.Timer(this.components);
            this.tmrRefreshProduction = new System.Windows.Forms.Timer(this.components);
            TaskSubType11 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.devScheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navCalendar)).BeginInit();
            this.navCalendar.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDockControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.navBarGroupControlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPatientControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.navBarGroupControlContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNeedsAppt)).BeginInit();
            this.mnuNeedsAppt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvNeedsAppt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.mnuMonthAdvance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calDate.CalendarTimeProperties)).BeginInit();
            this.mnuCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection)).BeginInit();
            this.mainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppuContainNoTemplate)).BeginInit();
            this.ppuContainNoTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCalendar)).BeginInit();
            this.pnlCalendar.SuspendLayout();
            this.SuspendLayout();
            // 
            // TaskSubType11
            // 
            TaskSubType11.Caption = "TaskSubType";
            TaskSubType11.FieldName = "TaskSubType";
            TaskSubType11.Name = "TaskSubType";
            // 
            // devScheduler
            // 
            this.devScheduler.Appearance.Appointment.BorderColor = System.Drawing.Color.Black;
            this.devScheduler.Appearance.Appointment.Options.UseBorderColor = true;
            this.devScheduler.Appearance.ResourceHeaderCaption.BorderColor = System.Drawing.Color.Black;
            this.devScheduler.Appearance.ResourceHeaderCaption.Options.UseBorderColor = true;
            this.devScheduler.Appearance.Selection.BackColor = System.Drawing.Color.Black;
            this.devScheduler.Appearance.Selection.BackColor2 = System.Drawing.Color.Black;
            this.devScheduler.Appearance.Selection.BorderColor = System.Drawing.Color.Black;
            this.devScheduler.Appearance.Selection.Options.UseBackColor = true;
            this.devScheduler.Appearance.Selection.Options.UseBorderColor = true;
            this.devScheduler.BorderStyle = BorderStyles.Simple;
            this.devScheduler.DataStorage = this.schedulerStorage;
            this.devScheduler.DateNavigationBar.Visible = false;
            this.devScheduler.Dock = DockStyle.Fill;
            this.devScheduler.Enabled = false;
            this.devScheduler.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.devScheduler.Location = new System.Drawing.Point(0, 0);
            this.devScheduler.LookAndFeel.SkinName = "VS2010";
            this.devScheduler.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.devScheduler.Name = "devScheduler";
            this.devScheduler.OptionsBehavior.SelectOnRightClick = true;
            this.devScheduler.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.None;
            this.devScheduler.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.Group;
            this.devScheduler.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.devScheduler.OptionsCustomization.AllowAppointmentResize = UsedAppointmentType.Group;
            this.devScheduler.OptionsCustomization.AllowDisplayAppointmentFlyout = false;
            this.devScheduler.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.None;
            this.devScheduler.OptionsPrint.PrintStyle = SchedulerPrintStyleKind.Default;
            this.devScheduler.OptionsRangeControl.RangeMaximum = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.devScheduler.OptionsRangeControl.RangeMinimum = new System.DateTime(2013, 2, 1, 0, 0, 0, 0);
            this.devScheduler.OptionsView.NavigationButtons.Visibility = NavigationButtonVisibility.Never;
            this.devScheduler.OptionsView.ToolTipVisibility = ToolTipVisibility.Never;
            dailyPrintStyle1.CalendarHeaderVisible = false;
            this.devScheduler.PrintStyles.Add(dailyPrintStyle1);
            this.devScheduler.PrintStyles.Add(weeklyPrintStyle1);
            this.devScheduler.PrintStyles.Add(monthlyPrintStyle1);
            this.devScheduler.PrintStyles.Add(triFoldPrintStyle1);
            this.devScheduler.PrintStyles.Add(calendarDetailsPrintStyle1);
            this.devScheduler.PrintStyles.Add(memoPrintStyle1);
            this.devScheduler.Size = new System.Drawing.Size(1436, 768);
            this.devScheduler.Start = new System.DateTime(2008, 10, 29, 0, 0, 0, 0);
            this.devScheduler.TabIndex = 46;
            this.devScheduler.Text = "Scheduler ";
            this.devScheduler.ToolTipController = this.toolTipScheduler;
            this.devScheduler.Views.DayView.Appearance.TimeRuler.BackColor = System.Drawing.Color.DimGray;
            this.devScheduler.Views.DayView.Appearance.TimeRuler.BorderColor = System.Drawing.Color.Black;
            this.devScheduler.Views.DayView.Appearance.TimeRuler.ForeColor = System.Drawing.Color.Black;
            this.devScheduler.Views.DayView.Appearance.TimeRuler.Options.UseBackColor = true;
            this.devScheduler.Views.DayView.Appearance.TimeRuler.Options.UseBorderColor = true;
            this.devScheduler.Views.DayView.Appearance.TimeRuler.Options.UseForeColor = true;
            this.devScheduler.Views.DayView.Appearance.TimeRulerLine.BackColor = System.Drawing.Color.Black;
            this.devScheduler.Views.DayView.Appearance.TimeRulerLine.BorderColor = System.Drawing.Color.Black;
            this.devScheduler.Views.DayView.Appearance.TimeRulerLine.Options.UseBackColor = true;
            this.devScheduler.Views.DayView.Appearance.TimeRulerLine.Options.UseBorderColor = true;
            this.devScheduler.Views.DayView.AppointmentDisplayOptions.ColumnPadding.Right = 0;
            this.devScheduler.Views.DayView.AppointmentDisplayOptions.ContinueArrowDisplayType = AppointmentContinueArrowDisplayType.Auto;
            this.devScheduler.Views.DayView.AppointmentDisplayOptions.ShowShadows = false;
            this.devScheduler.Views.DayView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Never;
            this.devScheduler.Views.DayView.ShowAllDayArea = false;
            this.devScheduler.Views.DayView.ShowDayHeaders = false;
            timeRuler1.ShowCurrentTime = CurrentTimeVisibility.Always;
            timeRuler1.TimeMarkerVisibility = DevExpress.XtraScheduler.TimeMarkerVisibility.Always;
            timeRuler1.TimeZoneId = "Central Standard Time";
            timeRuler1.UseClientTimeZone = false;
            this.devScheduler.Views.DayView.TimeRulers.Add(timeRuler1);
            this.devScheduler.Views.DayView.TimeScale = System.TimeSpan.Parse("00:15:00");
            this.devScheduler.Views.DayView.VisibleTime = new DevExpress.XtraScheduler.TimeOfDayInterval(System.TimeSpan.Parse("08:00:00"), System.TimeSpan.Parse("17:00:00"));
            this.devScheduler.Views.GanttView.Enabled = false;
            timeRuler2.TimeZoneId = "Central Standard Time";
            timeRuler2.UseClientTimeZone = false;
            this.devScheduler.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.devScheduler.AppointmentViewInfoCustomizing += new DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventHandler(this.devScheduler_AppointmentViewInfoCustomizing);
            this.devScheduler.AppointmentDrag += new DevExpress.XtraScheduler.AppointmentDragEventHandler(this.devScheduler_AppointmentDrag);
            this.devScheduler.AppointmentDrop += new DevExpress.XtraScheduler.AppointmentDragEventHandler(this.devScheduler_AppointmentDrop);
            this.devScheduler.AppointmentResizing += new DevExpress.XtraScheduler.AppointmentResizeEventHandler(this.devScheduler_AppointmentResizing);
            this.devScheduler.AppointmentResized += new DevExpress.XtraScheduler.AppointmentResizeEventHandler(this.devScheduler_AppointmentResized);
            this.devScheduler.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.devScheduler_PopupMenuShowing);
            this.devScheduler.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.devScheduler_EditAppointmentFormShowing);
            this.devScheduler.CustomDrawAppointment += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.devScheduler_CustomDrawAppointment);
            this.devScheduler.CustomDrawAppointmentBackground += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.devScheduler_CustomDrawAppointmentBackground);
            this.devScheduler.CustomDrawTimeCell += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.devScheduler_CustomDrawTimeCell);
            this.devScheduler.CustomDrawResourceHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.devScheduler_CustomDrawResourceHeader);
            this.devScheduler.CustomDrawDayViewTimeRuler += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.devScheduler_CustomDrawDayViewTimeRuler);
            this.devScheduler.Click += new System.EventHandler(this.devScheduler_Click);
            this.devScheduler.DoubleClick += new System.EventHandler(this.devScheduler_DoubleClick);
            this.devScheduler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.devScheduler_KeyDown);
            this.devScheduler.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.devScheduler_KeyPress);
            this.devScheduler.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.devScheduler_PreviewKeyDown);
            // 
            // schedulerStorage
            // 
            this.schedulerStorage.Appointments.AutoReload = false;
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("PatsNumber", "PatsNumber", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Taskcd", "Taskcd", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Chairid", "Chairid", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Minutes", "Minutes", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Statcd", "Statcd", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Apptnotes", "Apptnotes", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Provider", "Provider", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Tasksubtype", "Tasksubtype", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Apptid", "Apptid", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("ApptType", "ApptType", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("OCADocsColor", "OCADocsColor", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("OCADocsName", "OCADocsName", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("HasAlerts", "HasAlerts", DevExpress.XtraScheduler.FieldValueType.Boolean));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("ConfirmStatus", "ConfirmStatus", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("RGBVal", "RGBVal", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Taskdescshort", "Taskdescshort"));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("PatsAge", "PatsAge"));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("OldApptId", "OldApptId"));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("PatsHomePhone", "PatsHomePhone"));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("PatFullName", "PatFullName"));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("IsLock", "IsLock", DevExpress.XtraScheduler.FieldValueType.Boolean));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("AttachedTxs", "AttachedTxs", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage.Appointments.Mappings.AllDay = "AllDay";
            this.schedulerStorage.Appointments.Mappings.Description = "Description";
            this.schedulerStorage.Appointments.Mappings.End = "Finish";
            this.schedulerStorage.Appointments.Mappings.Label = "Label";
            this.schedulerStorage.Appointments.Mappings.Location = "Location";
            this.schedulerStorage.Appointments.Mappings.RecurrenceInfo = "Recurrence";
            this.schedulerStorage.Appointments.Mappings.ReminderInfo = "Reminder";
            this.schedulerStorage.Appointments.Mappings.ResourceId = "ResourceId";
            this.schedulerStorage.Appointments.Mappings.Start = "Start";
            this.schedulerStorage.Appointments.Mappings.Status = "Status";
            this.schedulerStorage.Appointments.Mappings.Subject = "Subject";
            this.schedulerStorage.Appointments.Mappings.Type = "AppointmentType";
            this.schedulerStorage.Appointments.ResourceSharing = true;
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Free, "Future", "&Future", System.Drawing.Color.Black);
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Tentative, "Kept", "&Kept", System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(20)))), ((int)(((byte)(60))))));
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Busy, "Patient Cancelled", "&OfficeReschedule", System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(135)))), ((int)(((byte)(226))))));
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.OutOfOffice, "Rescheduled", "&DidNotShow", System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(83)))), ((int)(((byte)(83))))));
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "Recall", "&Recall", System.Drawing.Color.Yellow);
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "Did Not Show", "&DidNotShow", System.Drawing.Color.DarkMagenta);
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "Office Cancelled", "&OfficeCancelled", System.Drawing.Color.LightSkyBlue);
            this.schedulerStorage.Resources.Mappings.Caption = "Name";
            this.schedulerStorage.Resources.Mappings.Color = "Color";
            this.schedulerStorage.Resources.Mappings.Id = "ResourceId";
            // 
            // toolTipScheduler
            // 
            this.toolTipScheduler.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolTipScheduler.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolTipScheduler.Appearance.Options.UseBackColor = true;
            this.toolTipScheduler.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            this.toolTipScheduler.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            this.toolTipScheduler.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipScheduler_BeforeShow);
            // 
            // mnuSchedule
            // 
            this.mnuSchedule.Name = "mnuSchedule";
            this.mnuSchedule.Size = new System.Drawing.Size(61, 4);
            this.mnuSchedule.Opening += new System.ComponentModel.CancelEventHandler(this.mnuSchedule_Opening);
            // 
            // navCalendar
            // 
            this.navCalendar.ActiveGroup = this.navBarGroup2;
            this.navCalendar.Controls.Add(this.navBarGroupControlContainer2);
            this.navCalendar.Controls.Add(this.navBarGroupControlContainer3);
            this.navCalendar.Controls.Add(this.navBarGroupControlContainer4);
            this.navCalendar.Controls.Add(this.navBarGroupControlContainer1);
            this.navCalendar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup2,
            this.navBarGroup3,
            this.navBarGroup4,
            this.navQueuingColors});
            this.navCalendar.Location = new System.Drawing.Point(5, 245);
            this.navCalendar.Name = "navCalendar";
            this.navCalendar.OptionsNavPane.ExpandedWidth = 218;
            this.navCalendar.Size = new System.Drawing.Size(218, 499);
            this.navCalendar.TabIndex = 47;
            this.navCalendar.Text = "navBarGridAndCalendar";
            this.navCalendar.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinExplorerBarViewInfoRegistrator("DevExpress Style");
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Docking Station";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 186;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.grdDockControl);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(221, 182);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // grdDockControl
            // 
            this.grdDockControl.AllowDrop = true;
            this.grdDockControl.ContextMenuStrip = this.mnuSchedule;
            this.grdDockControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDockControl.EmbeddedNavigator.AllowDrop = true;
            this.grdDockControl.Location = new System.Drawing.Point(0, 0);
            this.grdDockControl.MainView = this.grdDock;
            this.grdDockControl.Name = "grdDockControl";
            this.grdDockControl.Size = new System.Drawing.Size(221, 182);
            this.grdDockControl.TabIndex = 17;
            this.grdDockControl.ToolTipController = this.toolTipDockingStation;
            this.grdDockControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdDock,
            this.gridView1});
            // 
            // grdDock
            // 
            this.grdDock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DockPatsName,
            this.DockTaskName,
            this.DockMinutes,
            this.DockNotes,
            this.DockPatsNumber,
            this.DockTaskcd,
            this.DockProvider,
            this.DockTaskSubType,
            this.RBGVal,
            this.HasAlerts,
            this.PatsHomePhone,
            this.PatsWorkPhone,
            this.PatsCellPhone,
            this.PatsConfirmation,
            this.gridColumn1});
            this.grdDock.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.grdDock.GridControl = this.grdDockControl;
            this.grdDock.Name = "grdDock";
            this.grdDock.OptionsBehavior.Editable = false;
            this.grdDock.OptionsMenu.EnableColumnMenu = false;
            this.grdDock.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdDock.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdDock.OptionsView.ShowGroupPanel = false;
            this.grdDock.OptionsView.ShowIndicator = false;
            this.grdDock.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdDock_RowStyle);
            this.grdDock.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdDock_MouseDown);
            this.grdDock.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdDock_MouseMove);
            // 
            // DockPatsName
            // 
            this.DockPatsName.Caption = "Patient";
            this.DockPatsName.FieldName = "DockPatsName";
            this.DockPatsName.Name = "DockPatsName";
            this.DockPatsName.Visible = true;
            this.DockPatsName.VisibleIndex = 0;
            this.DockPatsName.Width = 502;
            // 
            // DockTaskName
            // 
            this.DockTaskName.Caption = "Prc";
            this.DockTaskName.FieldName = "DockTaskName";
            this.DockTaskName.Name = "DockTaskName";
            this.DockTaskName.Visible = true;
            this.DockTaskName.VisibleIndex = 1;
            this.DockTaskName.Width = 367;
            // 
            // DockMinutes
            // 
            this.DockMinutes.Caption = "Min";
            this.DockMinutes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DockMinutes.FieldName = "DockMinutes";
            this.DockMinutes.Name = "DockMinutes";
            this.DockMinutes.Visible = true;
            this.DockMinutes.VisibleIndex = 2;
            this.DockMinutes.Width = 196;
            // 
            // DockNotes
            // 
            this.DockNotes.Caption = "Notes";
            this.DockNotes.FieldName = "DockNotes";
            this.DockNotes.Name = "DockNotes";
            // 
            // DockPatsNumber
            // 
            this.DockPatsNumber.Caption = "PatsNumber";
            this.DockPatsNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DockPatsNumber.FieldName = "DockPatsNumber";
            this.DockPatsNumber.Name = "DockPatsNumber";
            // 
            // DockTaskcd
            // 
            this.DockTaskcd.Caption = "DockTaskcd";
            this.DockTaskcd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DockTaskcd.FieldName = "DockTaskcd";
            this.DockTaskcd.Name = "DockTaskcd";
            // 
            // DockProvider
            // 
            this.DockProvider.Caption = "DockProvider";
            this.DockProvider.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DockProvider.FieldName = "Provider";
            this.DockProvider.Name = "DockProvider";
            // 
            // DockTaskSubType
            // 
            this.DockTaskSubType.Caption = "DockTaskSubType";
            this.DockTaskSubType.FieldName = "DockTaskSubType";
            this.DockTaskSubType.Name = "DockTaskSubType";
            // 
            // RBGVal
            // 
            this.RBGVal.Caption = "RGBVal";
            this.RBGVal.FieldName = "RGBVal";
            this.RBGVal.Name = "RBGVal";
            // 
            // HasAlerts
            // 
            this.HasAlerts.Caption = "HasAlerts";
            this.HasAlerts.FieldName = "HasAlerts";
            this.HasAlerts.Name = "HasAlerts";
            // 
            // PatsHomePhone
            // 
            this.PatsHomePhone.Caption = "PatsHomePhone";
            this.PatsHomePhone.FieldName = "PatsHomePhone";
            this.PatsHomePhone.Name = "PatsHomePhone";
            // 
            // PatsWorkPhone
            // 
            this.PatsWorkPhone.Caption = "PatsWorkPhone";
            this.PatsWorkPhone.FieldName = "PatsWorkPhone";
            this.PatsWorkPhone.Name = "PatsWorkPhone";
            // 
            // PatsCellPhone
            // 
            this.PatsCellPhone.Caption = "PatsCellPhone";
            this.PatsCellPhone.FieldName = "PatsCellPhone";
            this.PatsCellPhone.Name = "PatsCellPhone";
            // 
            // PatsConfirmation
            // 
            this.PatsConfirmation.Caption = "PatsConfirmation";
            this.PatsConfirmation.FieldName = "PatsConfirmation";
            this.PatsConfirmation.Name = "PatsConfirmation";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "PatsAge";
            this.gridColumn1.FieldName = "PatsAge";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // toolTipDockingStation
            // 
            this.toolTipDockingStation.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolTipDockingStation.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolTipDockingStation.Appearance.Options.UseBackColor = true;
            this.toolTipDockingStation.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            this.toolTipDockingStation.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipDockingStation_GetActiveObjectInfo);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdDockControl;
            this.gridView1.Name = "gridView1";
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Controls.Add(this.grdPatientControl);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(221, 686);
            this.navBarGroupControlContainer3.TabIndex = 2;
            // 
            // grdPatientControl
            // 
            this.grdPatientControl.AllowDrop = true;
            this.grdPatientControl.ContextMenuStrip = this.mnuSchedule;
            this.grdPatientControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdPatientControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPatientControl.Location = new System.Drawing.Point(0, 0);
            this.grdPatientControl.MainView = this.grdPatient;
            this.grdPatientControl.Name = "grdPatientControl";
            this.grdPatientControl.Size = new System.Drawing.Size(221, 686);
            this.grdPatientControl.TabIndex = 18;
            this.grdPatientControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdPatient,
            this.gridView2});
            // 
            // grdPatient
            // 
            this.grdPatient.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PatsLastFirstName,
            this.Dtappt,
            this.Taskdescshort,
            this.StatusDesc,
            this.Apptnotes,
            this.ApptId,
            this.ID,
            this.Chairid,
            this.Taskcd,
            this.Minutes,
            this.PatsNumber,
            this.RGBVal,
            this.Provider,
            this.ConfirmStatus,
            TaskSubType11,
            this.Statcd,
            this.HasAlertsPats,
            this.OCADocsColor,
            this.OCADocsName,
            this.NeedsApptPending,
            this.RecallEnabled,
            this.PatsAge});
            this.grdPatient.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.grdPatient.GridControl = this.grdPatientControl;
            this.grdPatient.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grdPatient.Name = "grdPatient";
            this.grdPatient.OptionsMenu.EnableColumnMenu = false;
            this.grdPatient.OptionsMenu.EnableFooterMenu = false;
            this.grdPatient.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdPatient.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.grdPatient.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grdPatient.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grdPatient.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grdPatient.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdPatient.OptionsView.ShowGroupPanel = false;
            this.grdPatient.OptionsView.ShowIndicator = false;
            this.grdPatient.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdPatient_RowStyle);
            this.grdPatient.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdPatient_MouseDown);
            this.grdPatient.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdPatient_MouseMove);
            // 
            // PatsLastFirstName
            // 
            this.PatsLastFirstName.Caption = "Patient";
            this.PatsLastFirstName.FieldName = "PatsLastFirstName";
            this.PatsLastFirstName.Name = "PatsLastFirstName";
            this.PatsLastFirstName.OptionsColumn.AllowEdit = false;
            this.PatsLastFirstName.Visible = true;
            this.PatsLastFirstName.VisibleIndex = 0;
            this.PatsLastFirstName.Width = 395;
            // 
            // Dtappt
            // 
            this.Dtappt.Caption = "Time";
            this.Dtappt.DisplayFormat.FormatString = "h:mm";
            this.Dtappt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Dtappt.FieldName = "Dtappt";
            this.Dtappt.Name = "Dtappt";
            this.Dtappt.OptionsColumn.AllowEdit = false;
            this.Dtappt.Visible = true;
            this.Dtappt.VisibleIndex = 1;
            this.Dtappt.Width = 304;
            // 
            // Taskdescshort
            // 
            this.Taskdescshort.Caption = "Prc";
            this.Taskdescshort.FieldName = "Taskdescshort";
            this.Taskdescshort.Name = "Taskdescshort";
            this.Taskdescshort.OptionsColumn.AllowEdit = false;
            this.Taskdescshort.Visible = true;
            this.Taskdescshort.VisibleIndex = 2;
            this.Taskdescshort.Width = 209;
            // 
            // StatusDesc
            // 
            this.StatusDesc.Caption = "Status";
            this.StatusDesc.FieldName = "StatusDesc";
            this.StatusDesc.Name = "StatusDesc";
            this.StatusDesc.OptionsColumn.AllowEdit = false;
            this.StatusDesc.Width = 157;
            // 
            // Apptnotes
            // 
            this.Apptnotes.Caption = "Notes";
            this.Apptnotes.FieldName = "Apptnotes";
            this.Apptnotes.Name = "Apptnotes";
            this.Apptnotes.OptionsColumn.AllowEdit = false;
            this.Apptnotes.Width = 43;
            // 
            // ApptId
            // 
            this.ApptId.Caption = "ApptId";
            this.ApptId.FieldName = "ApptId";
            this.ApptId.Name = "ApptId";
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // Chairid
            // 
            this.Chairid.Caption = "Chairid";
            this.Chairid.FieldName = "Chairid";
            this.Chairid.Name = "Chairid";
            // 
            // Taskcd
            // 
            this.Taskcd.Caption = "Taskcd";
            this.Taskcd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Taskcd.FieldName = "Taskcd";
            this.Taskcd.Name = "Taskcd";
            // 
            // Minutes
            // 
            this.Minutes.Caption = "Minutes";
            this.Minutes.FieldName = "Minutes";
            this.Minutes.Name = "Minutes";
            // 
            // PatsNumber
            // 
            this.PatsNumber.Caption = "PatsNumber";
            this.PatsNumber.FieldName = "PatsNumber";
            this.PatsNumber.Name = "PatsNumber";
            // 
            // RGBVal
            // 
            this.RGBVal.Caption = "RGBVal";
            this.RGBVal.FieldName = "RGBVal";
            this.RGBVal.Name = "RGBVal";
            // 
            // Provider
            // 
            this.Provider.Caption = "Provider";
            this.Provider.FieldName = "Provider";
            this.Provider.Name = "Provider";
            // 
            // ConfirmStatus
            // 
            this.ConfirmStatus.Caption = "ConfirmStatus";
            this.ConfirmStatus.FieldName = "ConfirmStatus";
            this.ConfirmStatus.Name = "ConfirmStatus";
            // 
            // Statcd
            // 
            this.Statcd.Caption = "Statcd";
            this.Statcd.CustomizationCaption = "Statcd";
            this.Statcd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Statcd.FieldName = "Statcd";
            this.Statcd.Name = "Statcd";
            // 
            // HasAlertsPats
            // 
            this.HasAlertsPats.Caption = "HasAlertsPats";
            this.HasAlertsPats.FieldName = "HasAlerts";
            this.HasAlertsPats.Name = "HasAlertsPats";
            // 
            // OCADocsColor
            // 
            this.OCADocsColor.Caption = "OCADocsColor";
            this.OCADocsColor.FieldName = "OCADocsColor";
            this.OCADocsColor.Name = "OCADocsColor";
            // 
            // OCADocsName
            // 
            this.OCADocsName.Caption = "OCADocsName";
            this.OCADocsName.FieldName = "OCADocsName";
            this.OCADocsName.Name = "OCADocsName";
            // 
            // NeedsApptPending
            // 
            this.NeedsApptPending.Caption = "NeedsApptPending";
            this.NeedsApptPending.FieldName = "NeedsApptPending";
            this.NeedsApptPending.Name = "NeedsApptPending";
            // 
            // RecallEnabled
            // 
            this.RecallEnabled.Caption = "RecallEnabled";
            this.RecallEnabled.FieldName = "RecallEnabled";
            this.RecallEnabled.Name = "RecallEnabled";
            // 
            // PatsAge
            // 
            this.PatsAge.Caption = "Age";
            this.PatsAge.FieldName = "PatsAge";
            this.PatsAge.Name = "PatsAge";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdPatientControl;
            this.gridView2.Name = "gridView2";
            // 
            // navBarGroupControlContainer4
            // 
            this.navBarGroupControlContainer4.Controls.Add(this.grdNeedsAppt);
            this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
            this.navBarGroupControlContainer4.Size = new System.Drawing.Size(210, 659);
            this.navBarGroupControlContainer4.TabIndex = 3;
            // 
            // grdNeedsAppt
            // 
            this.grdNeedsAppt.AllowDrop = true;
            this.grdNeedsAppt.ContextMenuStrip = this.mnuNeedsAppt;
            this.grdNeedsAppt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNeedsAppt.Location = new System.Drawing.Point(0, 0);
            this.grdNeedsAppt.MainView = this.grvNeedsAppt;
            this.grdNeedsAppt.Name = "grdNeedsAppt";
            this.grdNeedsAppt.Size = new System.Drawing.Size(210, 659);
            this.grdNeedsAppt.TabIndex = 19;
            this.grdNeedsAppt.ToolTipController = this.toolTipNeedsAppt;
            this.grdNeedsAppt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvNeedsAppt,
            this.gridView4});
            // 
            // mnuNeedsAppt
            // 
            this.mnuNeedsAppt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRemoveNeedsAppt,
            this.mnuScreenSwitch});
            this.mnuNeedsAppt.Name = "mnuSchedule";
            this.mnuNeedsAppt.Size = new System.Drawing.Size(180, 48);
            // 
            // mnuRemoveNeedsAppt
            // 
            this.mnuRemoveNeedsAppt.Name = "mnuRemoveNeedsAppt";
            this.mnuRemoveNeedsAppt.Size = new System.Drawing.Size(179, 22);
            this.mnuRemoveNeedsAppt.Text = "Remove NeedsAppt";
            this.mnuRemoveNeedsAppt.Click += new System.EventHandler(this.mnuRemoveNeedsAppt_Click);
            // 
            // mnuScreenSwitch
            // 
            this.mnuScreenSwitch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFinancial,
            this.mnuPersonal,
            this.mnuClinical,
            this.mnuInsurance,
            this.mnuLetters,
            this.mnuPatientDatabase,
            this.mnuTreatmentChart,
            this.mnuPatientQueuing});
            this.mnuScreenSwitch.Name = "mnuScreenSwitch";
            this.mnuScreenSwitch.Size = new System.Drawing.Size(179, 22);
            this.mnuScreenSwitch.Text = "View";
            // 
            // mnuFinancial
            // 
            this.mnuFinancial.Name = "mnuFinancial";
            this.mnuFinancial.Size = new System.Drawing.Size(162, 22);
            this.mnuFinancial.Text = "Financial";
            this.mnuFinancial.Click += new System.EventHandler(this.mnuFinancial_Click);
            // 
            // mnuPersonal
            // 
            this.mnuPersonal.Name = "mnuPersonal";
            this.mnuPersonal.Size = new System.Drawing.Size(162, 22);
            this.mnuPersonal.Text = "Personal";
            this.mnuPersonal.Click += new System.EventHandler(this.mnuPersonal_Click);
            // 
            // mnuClinical
            // 
            this.mnuClinical.Name = "mnuClinical";
            this.mnuClinical.Size = new System.Drawing.Size(162, 22);
            this.mnuClinical.Text = "Clinical";
            this.mnuClinical.Click += new System.EventHandler(this.mnuClinical_Click);
            // 
            // mnuInsurance
            // 
            this.mnuInsurance.Name = "mnuInsurance";
            this.mnuInsurance.Size = new System.Drawing.Size(162, 22);
            this.mnuInsurance.Text = "Insurance";
            this.mnuInsurance.Click += new System.EventHandler(this.mnuInsurance_Click);
            // 
            // mnuLetters
            // 
            this.mnuLetters.Name = "mnuLetters";
            this.mnuLetters.Size = new System.Drawing.Size(162, 22);
            this.mnuLetters.Text = "Letters";
            this.mnuLetters.Click += new System.EventHandler(this.mnuLetters_Click);
            // 
            // mnuPatientDatabase
            // 
            this.mnuPatientDatabase.Name = "mnuPatientDatabase";
            this.mnuPatientDatabase.Size = new System.Drawing.Size(162, 22);
            this.mnuPatientDatabase.Text = "Patient Database";
            this.mnuPatientDatabase.Click += new System.EventHandler(this.mnuPatientDatabase_Click);
            // 
            // mnuTreatmentChart
            // 
            this.mnuTreatmentChart.Name = "mnuTreatmentChart";
            this.mnuTreatmentChart.Size = new System.Drawing.Size(162, 22);
            this.mnuTreatmentChart.Text = "Treatment Chart";
            this.mnuTreatmentChart.Click += new System.EventHandler(this.mnuTreatmentChart_Click);
            // 
            // mnuPatientQueuing
            // 
            this.mnuPatientQueuing.Name = "mnuPatientQueuing";
            this.mnuPatientQueuing.Size = new System.Drawing.Size(162, 22);
            this.mnuPatientQueuing.Text = "Patient Queuing";
            this.mnuPatientQueuing.Click += new System.EventHandler(this.mnuPatientQueuing_Click);
            // 
            // grvNeedsAppt
            // 
            this.grvNeedsAppt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Patient,
            this.Prc,
            this.Date,
            this.Contact,
            this.Work,
            this.Home,
            this.Confirm,
            this.CellPhone,
            this.Age});
            this.grvNeedsAppt.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.grvNeedsAppt.GridControl = this.grdNeedsAppt;
            this.grvNeedsAppt.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grvNeedsAppt.Name = "grvNeedsAppt";
            this.grvNeedsAppt.OptionsMenu.EnableColumnMenu = false;
            this.grvNeedsAppt.OptionsMenu.EnableFooterMenu = false;
            this.grvNeedsAppt.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvNeedsAppt.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.grvNeedsAppt.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grvNeedsAppt.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvNeedsAppt.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvNeedsAppt.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvNeedsAppt.OptionsView.ShowGroupPanel = false;
            this.grvNeedsAppt.OptionsView.ShowIndicator = false;
            this.grvNeedsAppt.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvNeedsAppt_RowStyle);
            this.grvNeedsAppt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvNeedsAppt_MouseDown);
            this.grvNeedsAppt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grvNeedsAppt_MouseMove);
            // 
            // Patient
            // 
            this.Patient.Caption = "Patient";
            this.Patient.FieldName = "Patient";
            this.Patient.Name = "Patient";
            this.Patient.OptionsColumn.AllowEdit = false;
            this.Patient.Visible = true;
            this.Patient.VisibleIndex = 0;
            this.Patient.Width = 395;
            // 
            // Prc
            // 
            this.Prc.Caption = "Prc";
            this.Prc.FieldName = "Taskdescshort";
            this.Prc.Name = "Prc";
            this.Prc.OptionsColumn.AllowEdit = false;
            this.Prc.Visible = true;
            this.Prc.VisibleIndex = 1;
            this.Prc.Width = 209;
            // 
            // Date
            // 
            this.Date.Caption = "Date";
            this.Date.FieldName = "Placed";
            this.Date.GroupFormat.FormatString = "d";
            this.Date.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date.Name = "Date";
            // 
            // Contact
            // 
            this.Contact.Caption = "Contact";
            this.Contact.FieldName = "WhenToContact";
            this.Contact.Name = "Contact";
            this.Contact.OptionsColumn.AllowEdit = false;
            this.Contact.Visible = true;
            this.Contact.VisibleIndex = 2;
            this.Contact.Width = 157;
            // 
            // Work
            // 
            this.Work.Caption = "Work";
            this.Work.FieldName = "Work";
            this.Work.Name = "Work";
            // 
            // Home
            // 
            this.Home.Caption = "Home";
            this.Home.FieldName = "Home";
            this.Home.Name = "Home";
            // 
            // Confirm
            // 
            this.Confirm.Caption = "Confirm";
            this.Confirm.FieldName = "Confirm";
            this.Confirm.Name = "Confirm";
            // 
            // CellPhone
            // 
            this.CellPhone.Caption = "CellPhone";
            this.CellPhone.FieldName = "CellPhone";
            this.CellPhone.Name = "CellPhone";
            // 
            // Age
            // 
            this.Age.Caption = "Age";
            this.Age.FieldName = "PatsAge";
            this.Age.Name = "Age";
            // 
            // toolTipNeedsAppt
            // 
            this.toolTipNeedsAppt.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolTipNeedsAppt.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolTipNeedsAppt.Appearance.Options.UseBackColor = true;
            this.toolTipNeedsAppt.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            this.toolTipNeedsAppt.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipNeedsAppt_GetActiveObjectInfo);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdNeedsAppt;
            this.gridView4.Name = "gridView4";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(210, 174);
            this.navBarGroupControlContainer1.TabIndex = 4;
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "Scheduled Appointment";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Caption = "Needs Appointment";
            this.navBarGroup4.ControlContainer = this.navBarGroupControlContainer4;
            this.navBarGroup4.Expanded = true;
            this.navBarGroup4.GroupClientHeight = 663;
            this.navBarGroup4.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup4.Name = "navBarGroup4";
            // 
            // navQueuingColors
            // 
            this.navQueuingColors.Caption = "Queuing Station Colors";
            this.navQueuingColors.ControlContainer = this.navBarGroupControlContainer1;
            this.navQueuingColors.Expanded = true;
            this.navQueuingColors.GroupClientHeight = 178;
            this.navQueuingColors.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navQueuingColors.Name = "navQueuingColors";
            // 
            // mnuMonthAdvance
            // 
            this.mnuMonthAdvance.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m6months,
            this.toolStripSeparator2,
            this.mJanuary,
            this.mFebruary,
            this.mMarch,
            this.mApril,
            this.mMay,
            this.mJune,
            this.mJuly,
            this.mAugust,
            this.mSeptember,
            this.mOctober,
            this.mNovember,
            this.mDecember});
            this.mnuMonthAdvance.Name = "mnuMonthAdvance";
            this.mnuMonthAdvance.Size = new System.Drawing.Size(132, 296);
            this.mnuMonthAdvance.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuMonthAdvance_ItemClicked);
            // 
            // m6months
            // 
            this.m6months.Name = "m6months";
            this.m6months.Size = new System.Drawing.Size(131, 22);
            this.m6months.Text = "6 months";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(128, 6);
            // 
            // mJanuary
            // 
            this.mJanuary.Name = "mJanuary";
            this.mJanuary.Size = new System.Drawing.Size(131, 22);
            this.mJanuary.Text = "January";
            // 
            // mFebruary
            // 
            this.mFebruary.Name = "mFebruary";
            this.mFebruary.Size = new System.Drawing.Size(131, 22);
            this.mFebruary.Text = "February";
            // 
            // mMarch
            // 
            this.mMarch.Name = "mMarch";
            this.mMarch.Size = new System.Drawing.Size(131, 22);
            this.mMarch.Text = "March";
            // 
            // mApril
            // 
            this.mApril.Name = "mApril";
            this.mApril.Size = new System.Drawing.Size(131, 22);
            this.mApril.Text = "April";
            // 
            // mMay
            // 
            this.mMay.Name = "mMay";
            this.mMay.Size = new System.Drawing.Size(131, 22);
            this.mMay.Text = "May";
            // 
            // mJune
            // 
            this.mJune.Name = "mJune";
            this.mJune.Size = new System.Drawing.Size(131, 22);
            this.mJune.Text = "June";
            // 
            // mJuly
            // 
            this.mJuly.Name = "mJuly";
            this.mJuly.Size = new System.Drawing.Size(131, 22);
            this.mJuly.Text = "July";
            // 
            // mAugust
            // 
            this.mAugust.Name = "mAugust";
            this.mAugust.Size = new System.Drawing.Size(131, 22);
            this.mAugust.Text = "August";
            // 
            // mSeptember
            // 
            this.mSeptember.Name = "mSeptember";
            this.mSeptember.Size = new System.Drawing.Size(131, 22);
            this.mSeptember.Text = "September";
            // 
            // mOctober
            // 
            this.mOctober.Name = "mOctober";
            this.mOctober.Size = new System.Drawing.Size(131, 22);
            this.mOctober.Text = "October";
            // 
            // mNovember
            // 
            this.mNovember.Name = "mNovember";
            this.mNovember.Size = new System.Drawing.Size(131, 22);
            this.mNovember.Text = "November";
            // 
            // mDecember
            // 
            this.mDecember.Name = "mDecember";
            this.mDecember.Size = new System.Drawing.Size(131, 22);
            this.mDecember.Text = "December";
            // 
            // calDate
            // 
            this.calDate.AllowDrop = false;
            this.calDate.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calDate.Appearance.Options.UseFont = true;
            this.calDate.Appearance.Options.UseTextOptions = true;
            this.calDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.calDate.BorderStyle = BorderStyles.NoBorder;
            this.calDate.CalendarAppearance.CalendarHeader.Options.UseTextOptions = true;
            this.calDate.CalendarAppearance.CalendarHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.calDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.calDate.CellPadding = new System.Windows.Forms.Padding(2);
            this.calDate.ContextMenuStrip = this.mnuCalendar;
            this.calDate.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.calDate.Location = new System.Drawing.Point(3, 2);
            this.calDate.Margin = new System.Windows.Forms.Padding(0);
            this.calDate.Name = "calDate";
            this.calDate.SchedulerControl = this.devScheduler;
            this.calDate.SelectionMode = CalendarSelectionMode.Single;
            this.calDate.ShowTodayButton = false;
            this.calDate.ShowWeekNumbers = false;
            this.calDate.Size = new System.Drawing.Size(216, 206);
            this.calDate.TabIndex = 16;
            this.calDate.CustomDrawDayNumberCell += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.calDate_CustomDrawDayNumberCell);
            this.calDate.DisableCalendarDate += new DevExpress.XtraEditors.Calendar.DisableCalendarDateEventHandler(this.calDate_DisableCalendarDate);
            this.calDate.Click += new System.EventHandler(this.calDate_Click);
            // 
            // mnuCalendar
            // 
            this.mnuCalendar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCalendarPreviousMonth,
            this.mnuCalendarNextMonth,
            this.toolStripSeparator1,
            this.mnuCalendarTemplateSetup,
            this.mnuCalendarShowTemplates});
            this.mnuCalendar.Name = "mnuCalendar";
            this.mnuCalendar.Size = new System.Drawing.Size(161, 98);
            // 
            // mnuCalendarPreviousMonth
            // 
            this.mnuCalendarPreviousMonth.Name = "mnuCalendarPreviousMonth";
            this.mnuCalendarPreviousMonth.Size = new System.Drawing.Size(160, 22);
            this.mnuCalendarPreviousMonth.Text = "Previous Month";
            this.mnuCalendarPreviousMonth.Click += new System.EventHandler(this.mnuCalendarPreviousMonth_Click);
            // 
            // mnuCalendarNextMonth
            // 
            this.mnuCalendarNextMonth.Name = "mnuCalendarNextMonth";
            this.mnuCalendarNextMonth.Size = new System.Drawing.Size(160, 22);
            this.mnuCalendarNextMonth.Text = "Next Month";
            this.mnuCalendarNextMonth.Click += new System.EventHandler(this.mnuCalendarNextMonth_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // mnuCalendarTemplateSetup
            // 
            this.mnuCalendarTemplateSetup.Name = "mnuCalendarTemplateSetup";
            this.mnuCalendarTemplateSetup.Size = new System.Drawing.Size(160, 22);
            this.mnuCalendarTemplateSetup.Text = "Template Setup";
            this.mnuCalendarTemplateSetup.Click += new System.EventHandler(this.mnuCalendarTemplateSetup_Click);
            // 
            // mnuCalendarShowTemplates
            // 
            this.mnuCalendarShowTemplates.Name = "mnuCalendarShowTemplates";
            this.mnuCalendarShowTemplates.Size = new System.Drawing.Size(160, 22);
            this.mnuCalendarShowTemplates.Text = "Show Templates";
            this.mnuCalendarShowTemplates.Click += new System.EventHandler(this.mnuCalendarShowTemplates_Click);
            // 
            // xpCollection
            // 
            this.xpCollection.DeleteObjectOnRemove = true;
            this.xpCollection.DisplayableProperties = "This;Oid;AllDay;Description;Finish;Label;Location;Recurrence;Reminder;Start;Status;" +
    "Subject;AppointmentType;ResourceId;PatsNumber;Taskcd;ChairId;Minutes;Statcd;ApptN" +
    "otes;Provider";
            this.xpCollection.ObjectType = typeof(DPMS.Business.DevExpress.XPTask);
            // 
            // tmrRefreshDisplay
            // 
            this.tmrRefreshDisplay.Interval = 15000;
            this.tmrRefreshDisplay.Tick += new System.EventHandler(this.tmrRefreshDisplay_Tick);
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFPrint,
            this.mnuFPrintGraphical,
            this.mnuFPrintApptsList,
            this.mnuFSpace1,
            this.mnu_SchWaitingList,
            this.mnuFInsurance,
            this.mnuSchedulerMaintenance,
            this.mnuFSpace2,
            this.mnuFSetup,
            this.mnuFUserMaint,
            this.mnuFSpace3,
            this.mnuFBackup,
            this.mnuFRestore,
            this.mnuFSpace4,
            this.mnuFExitDPMS});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(37, 20);
            this.mnuFile.Text = "File";
            // 
            // mnuFPrint
            // 
            this.mnuFPrint.Name = "mnuFPrint";
            this.mnuFPrint.Size = new System.Drawing.Size(197, 22);
            this.mnuFPrint.Text = "&Print";
            this.mnuFPrint.Click += new System.EventHandler(this.mnuFPrint_Click);
            // 
            // mnuFPrintGraphical
            // 
            this.mnuFPrintGraphical.Enabled = false;
            this.mnuFPrintGraphical.Name = "mnuFPrintGraphical";
            this.mnuFPrintGraphical.Size = new System.Drawing.Size(197, 22);
            this.mnuFPrintGraphical.Text = "Print & Graphical...";
            this.mnuFPrintGraphical.Visible = false;
            // 
            // mnuFPrintApptsList
            // 
            this.mnuFPrintApptsList.Name = "mnuFPrintApptsList";
            this.mnuFPrintApptsList.Size = new System.Drawing.Size(197, 22);
            this.mnuFPrintApptsList.Text = "Print Appointment List";
            this.mnuFPrintApptsList.Click += new System.EventHandler(this.mnuFPrintApptsList_Click);
            // 
            // mnuFSpace1
            // 
            this.mnuFSpace1.Name = "mnuFSpace1";
            this.mnuFSpace1.Size = new System.Drawing.Size(194, 6);
            // 
            // mnu_SchWaitingList
            // 
            this.mnu_SchWaitingList.Name = "mnu_SchWaitingList";
            this.mnu_SchWaitingList.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnu_SchWaitingList.Size = new System.Drawing.Size(197, 22);
            this.mnu_SchWaitingList.Text = "&Waiting List";
            this.mnu_SchWaitingList.Click += new System.EventHandler(this.mnu_SchWaitingList_Click);
            // 
            // mnuFInsurance
            // 
            this.mnuFInsurance.Name = "mnuFInsurance";
            this.mnuFInsurance.Size = new System.Drawing.Size(197, 22);
            this.mnuFInsurance.Text = "&Insurance Maintenance";
            this.mnuFInsurance.Visible = false;
            // 
            // mnuSchedulerMaintenance
            // 
            this.mnuSchedulerMaintenance.Name = "mnuSchedulerMaintenance";
            this.mnuSchedulerMaintenance.Size = new System.Drawing.Size(197, 22);
            this.mnuSchedulerMaintenance.Text = "Scheduler Adjustments";
            this.mnuSchedulerMaintenance.Click += new System.EventHandler(this.mnuSchedulerMaintenance_Click);
            // 
            // mnuFSpace2
            // 
            this.mnuFSpace2.Name = "mnuFSpace2";
            this.mnuFSpace2.Size = new System.Drawing.Size(194, 6);
            this.mnuFSpace2.Visible = false;
            // 
            // mnuFSetup
            // 
            this.mnuFSetup.Name = "mnuFSetup";
            this.mnuFSetup.Size = new System.Drawing.Size(197, 22);
            this.mnuFSetup.Text = "Se&tup";
            this.mnuFSetup.Visible = false;
            // 
            // mnuFUserMaint
            // 
            this.mnuFUserMaint.Name = "mnuFUserMaint";
            this.mnuFUserMaint.Size = new System.Drawing.Size(197, 22);
            this.mnuFUserMaint.Text = "&User Maintenance";
            this.mnuFUserMaint.Visible = false;
            // 
            // mnuFSpace3
            // 
            this.mnuFSpace3.Name = "mnuFSpace3";
            this.mnuFSpace3.Size = new System.Drawing.Size(194, 6);
            this.mnuFSpace3.Visible = false;
            // 
            // mnuFBackup
            // 
            this.mnuFBackup.Name = "mnuFBackup";
            this.mnuFBackup.Size = new System.Drawing.Size(197, 22);
            this.mnuFBackup.Text = "&Backup";
            this.mnuFBackup.Visible = false;
            // 
            // mnuFRestore
            // 
            this.mnuFRestore.Name = "mnuFRestore";
            this.mnuFRestore.Size = new System.Drawing.Size(197, 22);
            this.mnuFRestore.Text = "&Restore";
            this.mnuFRestore.Visible = false;
            // 
            // mnuFSpace4
            // 
            this.mnuFSpace4.Name = "mnuFSpace4";
            this.mnuFSpace4.Size = new System.Drawing.Size(194, 6);
            // 
            // mnuFExitDPMS
            // 
            this.mnuFExitDPMS.Name = "mnuFExitDPMS";
            this.mnuFExitDPMS.Size = new System.Drawing.Size(197, 22);
            this.mnuFExitDPMS.Text = "E&xit SmileLink";
            this.mnuFExitDPMS.Click += new System.EventHandler(this.mnuFExitDPMS_Click);
            // 
            // mnuDesign
            // 
            this.mnuDesign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDesignNew,
            this.mnuDesignOpen,
            this.mnuShowTemplate,
            this.mnuTemplateSetup,
            this.templateArchiveMaintenanceToolStripMenuItem,
            m_divider7,
            this.mnuDesignNewApptType,
            this.m_divider,
            this.mnuDesignProperties,
            this.mnuDesignRemove,
            this.m_divider2,
            this.mnuDesignSave,
            this.mnuDesignSaveAs,
            this.mnuDesignErrorMessage,
            this.setDayColorToolStripMenuItem});
            this.mnuDesign.Name = "mnuDesign";
            this.mnuDesign.Size = new System.Drawing.Size(55, 20);
            this.mnuDesign.Text = "&Design";
            // 
            // mnuDesignNew
            // 
            this.mnuDesignNew.Name = "mnuDesignNew";
            this.mnuDesignNew.Size = new System.Drawing.Size(238, 22);
            this.mnuDesignNew.Text = "&New Template";
            this.mnuDesignNew.Click += new System.EventHandler(this.mnuDesignNew_Click);
            // 
            // mnuDesignOpen
            // 
            this.mnuDesignOpen.Name = "mnuDesignOpen";
            this.mnuDesignOpen.Size = new System.Drawing.Size(238, 22);
            this.mnuDesignOpen.Text = "&Open Template";
            this.mnuDesignOpen.Click += new System.EventHandler(this.mnuDesignOpen_Click);
            // 
            // mnuShowTemplate
            // 
            this.mnuShowTemplate.Name = "mnuShowTemplate";
            this.mnuShowTemplate.Size = new System.Drawing.Size(238, 22);
            this.mnuShowTemplate.Text = "Show Template";
            this.mnuShowTemplate.Click += new System.EventHandler(this.mnuShowTemplate_Click);
            // 
            // mnuTemplateSetup
            // 
            this.mnuTemplateSetup.Name = "mnuTemplateSetup";
            this.mnuTemplateSetup.Size = new System.Drawing.Size(238, 22);
            this.mnuTemplateSetup.Text = "Template Setup";
            this.mnuTemplateSetup.Click += new System.EventHandler(this.mnuTemplateSetup_Click);
            // 
            // templateArchiveMaintenanceToolStripMenuItem
            // 
            this.templateArchiveMaintenanceToolStripMenuItem.Name = "templateArchiveMaintenanceToolStripMenuItem";
            this.templateArchiveMaintenanceToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.templateArchiveMaintenanceToolStripMenuItem.Text = "Template Archive Maintenance";
            this.templateArchiveMaintenanceToolStripMenuItem.Click += new System.EventHandler(this.templateArchiveMaintenanceToolStripMenuItem_Click);
            // 
            // m_divider7
            // 
            m_divider7.Name = "m_divider7";
            m_divider7.Size = new System.Drawing.Size(235, 6);
            // 
            // mnuDesignNewApptType
            // 
            this.mnuDesignNewApptType.Name = "mnuDesignNewApptType";
            this.mnuDesignNewApptType.Size = new System.Drawing.Size(238, 22);
            this.mnuDesignNewApptType.Text = "New Appt Type";
            this.mnuDesignNewApptType.Click += new System.EventHandler(this.mnuDesignNewApptType_Click);
            // 
            // m_divider
            // 
            this.m_divider.Name = "m_divider";
            this.m_divider.Size = new System.Drawing.Size(235, 6);
            // 
            // mnuDesignProperties
            // 
            this.mnuDesignProperties.Enabled = false;
            this.mnuDesignProperties.Name = "mnuDesignProperties";
            this.mnuDesignProperties.Size = new System.Drawing.Size(238, 22);
            this.mnuDesignProperties.Text = "Template &Properties...";
            // 
            // mnuDesignRemove
            // 
            this.mnuDesignRemove.Enabled = false;
            this.mnuDesignRemove.Name = "mnuDesignRemove";
            this.mnuDesignRemove.Size = new System.Drawing.Size(238, 22);
            this.mnuDesignRemove.Text = "&Remove Template";
            this.mnuDesignRemove.Visible = false;
            // 
            // m_divider2
            // 
            this.m_divider2.Name = "m_divider2";
            this.m_divider2.Size = new System.Drawing.Size(235, 6);
            // 
            // mnuDesignSave
            // 
            this.mnuDesignSave.Enabled = false;
            this.mnuDesignSave.Name = "mnuDesignSave";
            this.mnuDesignSave.Size = new System.Drawing.Size(238, 22);
            this.mnuDesignSave.Text = "Sa&ve Template";
            // 
            // mnuDesignSaveAs
            // 
            this.mnuDesignSaveAs.Enabled = false;
            this.mnuDesignSaveAs.Name = "mnuDesignSaveAs";
            this.mnuDesignSaveAs.Size = new System.Drawing.Size(238, 22);
            this.mnuDesignSaveAs.Text = "Sav&e Template As";
            // 
            // mnuDesignErrorMessage
            // 
            this.mnuDesignErrorMessage.Name = "mnuDesignErrorMessage";
            this.mnuDesignErrorMessage.Size = new System.Drawing.Size(238, 22);
            this.mnuDesignErrorMessage.Text = "Error message";
            this.mnuDesignErrorMessage.Visible = false;
            // 
            // setDayColorToolStripMenuItem
            // 
            this.setDayColorToolStripMenuItem.Name = "setDayColorToolStripMenuItem";
            this.setDayColorToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.setDayColorToolStripMenuItem.Text = "Set Day Color";
            this.setDayColorToolStripMenuItem.Click += new System.EventHandler(this.setDayColorToolStripMenuItem_Click);
            // 
            // mnuOptions
            // 
            this.mnuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOptRefresh,
            this.mnuOptionsSpace1,
            this.mnuOptProps});
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Size = new System.Drawing.Size(61, 20);
            this.mnuOptions.Text = "Options";
            this.mnuOptions.Visible = false;
            // 
            // mnuOptRefresh
            // 
            this.mnuOptRefresh.Name = "mnuOptRefresh";
            this.mnuOptRefresh.Size = new System.Drawing.Size(158, 22);
            this.mnuOptRefresh.Text = "Refresh Patients";
            // 
            // mnuOptionsSpace1
            // 
            this.mnuOptionsSpace1.Name = "mnuOptionsSpace1";
            this.mnuOptionsSpace1.Size = new System.Drawing.Size(155, 6);
            // 
            // mnuOptProps
            // 
            this.mnuOptProps.Name = "mnuOptProps";
            this.mnuOptProps.Size = new System.Drawing.Size(158, 22);
            this.mnuOptProps.Text = "Properties";
            // 
            // mnuCal
            // 
            this.mnuCal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCToggle,
            this.mnuCMonthPrev,
            this.mnuCMonthNext,
            this.mnuCSpace1,
            this.mnuCProps,
            this.mnuShowTemplates});
            this.mnuCal.Name = "mnuCal";
            this.mnuCal.Size = new System.Drawing.Size(66, 20);
            this.mnuCal.Text = "Calendar";
            this.mnuCal.Visible = false;
            // 
            // mnuCToggle
            // 
            this.mnuCToggle.Name = "mnuCToggle";
            this.mnuCToggle.Size = new System.Drawing.Size(160, 22);
            this.mnuCToggle.Text = "Quick Advance";
            // 
            // mnuCMonthPrev
            // 
            this.mnuCMonthPrev.Name = "mnuCMonthPrev";
            this.mnuCMonthPrev.Size = new System.Drawing.Size(160, 22);
            this.mnuCMonthPrev.Text = "Previous Month";
            // 
            // mnuCMonthNext
            // 
            this.mnuCMonthNext.Name = "mnuCMonthNext";
            this.mnuCMonthNext.Size = new System.Drawing.Size(160, 22);
            this.mnuCMonthNext.Text = "Next Month";
            // 
            // mnuCSpace1
            // 
            this.mnuCSpace1.Name = "mnuCSpace1";
            this.mnuCSpace1.Size = new System.Drawing.Size(157, 6);
            // 
            // mnuCProps
            // 
            this.mnuCProps.Name = "mnuCProps";
            this.mnuCProps.Size = new System.Drawing.Size(160, 22);
            this.mnuCProps.Text = "Template Setup";
            // 
            // mnuShowTemplates
            // 
            this.mnuShowTemplates.Name = "mnuShowTemplates";
            this.mnuShowTemplates.Size = new System.Drawing.Size(160, 22);
            this.mnuShowTemplates.Text = "Show Templates";
            // 
            // mnuTemplate
            // 
            this.mnuTemplate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTemplateCreateAppt,
            this.mnuTemplateCreateApptFor,
            this.mnuTemplateSpace1,
            this.mnuTemplateProps,
            this.mnuTemplateDelete});
            this.mnuTemplate.Name = "mnuTemplate";
            this.mnuTemplate.Size = new System.Drawing.Size(68, 20);
            this.mnuTemplate.Text = "Template";
            this.mnuTemplate.Visible = false;
            // 
            // mnuTemplateCreateAppt
            // 
            this.mnuTemplateCreateAppt.Name = "mnuTemplateCreateAppt";
            this.mnuTemplateCreateAppt.Size = new System.Drawing.Size(193, 22);
            this.mnuTemplateCreateAppt.Text = "New Appointment";
            // 
            // mnuTemplateCreateApptFor
            // 
            this.mnuTemplateCreateApptFor.Name = "mnuTemplateCreateApptFor";
            this.mnuTemplateCreateApptFor.Size = new System.Drawing.Size(193, 22);
            this.mnuTemplateCreateApptFor.Text = "New Appointment for:";
            this.mnuTemplateCreateApptFor.Click += new System.EventHandler(this.mnuTemplateCreateApptFor_Click);
            // 
            // mnuTemplateSpace1
            // 
            this.mnuTemplateSpace1.Name = "mnuTemplateSpace1";
            this.mnuTemplateSpace1.Size = new System.Drawing.Size(190, 6);
            // 
            // mnuTemplateProps
            // 
            this.mnuTemplateProps.Name = "mnuTemplateProps";
            this.mnuTemplateProps.Size = new System.Drawing.Size(193, 22);
            this.mnuTemplateProps.Text = "Properties";
            // 
            // mnuTemplateDelete
            // 
            this.mnuTemplateDelete.Enabled = false;
            this.mnuTemplateDelete.Name = "mnuTemplateDelete";
            this.mnuTemplateDelete.Size = new System.Drawing.Size(193, 22);
            this.mnuTemplateDelete.Text = "Delete";
            this.mnuTemplateDelete.Visible = false;
            // 
            // mnuGrey
            // 
            this.mnuGrey.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewGreyAppt});
            this.mnuGrey.Name = "mnuGrey";
            this.mnuGrey.Size = new System.Drawing.Size(43, 20);
            this.mnuGrey.Text = "Grey";
            this.mnuGrey.Visible = false;
            // 
            // mnuNewGreyAppt
            // 
            this.mnuNewGreyAppt.Name = "mnuNewGreyAppt";
            this.mnuNewGreyAppt.Size = new System.Drawing.Size(172, 22);
            this.mnuNewGreyAppt.Text = "New Appointment";
            // 
            // mnuAppt
            // 
            this.mnuAppt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuApptCheckIn,
            this.mnuApptSpace1,
            this.mnuApptSpace2,
            this.mnuApptRecall,
            this.mnuApptOfficeReschedule,
            this.mnuApptDNS,
            this.mnuRFD,
            this.mnuApptSpace3,
            this.mnuApptRpt,
            this.mnuPrintStatusSheet,
            this.mnuApptSpace4,
            this.mnuApptView,
            this.mnuApptSpace5,
            this.mnuApptProps});
            this.mnuAppt.Name = "mnuAppt";
            this.mnuAppt.Size = new System.Drawing.Size(90, 20);
            this.mnuAppt.Text = "Appointment";
            this.mnuAppt.Visible = false;
            // 
            // mnuApptCheckIn
            // 
            this.mnuApptCheckIn.Name = "mnuApptCheckIn";
            this.mnuApptCheckIn.Size = new System.Drawing.Size(195, 22);
            this.mnuApptCheckIn.Text = "Check In";
            // 
            // mnuApptSpace1
            // 
            this.mnuApptSpace1.Name = "mnuApptSpace1";
            this.mnuApptSpace1.Size = new System.Drawing.Size(192, 6);
            // 
            // mnuApptSpace2
            // 
            this.mnuApptSpace2.Name = "mnuApptSpace2";
            this.mnuApptSpace2.Size = new System.Drawing.Size(192, 6);
            // 
            // mnuApptRecall
            // 
            this.mnuApptRecall.Enabled = false;
            this.mnuApptRecall.Name = "mnuApptRecall";
            this.mnuApptRecall.Size = new System.Drawing.Size(195, 22);
            this.mnuApptRecall.Text = "Recall";
            // 
            // mnuApptOfficeReschedule
            // 
            this.mnuApptOfficeReschedule.Name = "mnuApptOfficeReschedule";
            this.mnuApptOfficeReschedule.Size = new System.Drawing.Size(195, 22);
            this.mnuApptOfficeReschedule.Text = "Office Reschedule";
            // 
            // mnuApptDNS
            // 
            this.mnuApptDNS.Name = "mnuApptDNS";
            this.mnuApptDNS.Size = new System.Drawing.Size(195, 22);
            this.mnuApptDNS.Text = "Did Not Show";
            // 
            // mnuRFD
            // 
            this.mnuRFD.Name = "mnuRFD";
            this.mnuRFD.Size = new System.Drawing.Size(195, 22);
            this.mnuRFD.Text = "Remove From Docking";
            // 
            // mnuApptSpace3
            // 
            this.mnuApptSpace3.Name = "mnuApptSpace3";
            this.mnuApptSpace3.Size = new System.Drawing.Size(192, 6);
            // 
            // mnuApptRpt
            // 
            this.mnuApptRpt.Name = "mnuApptRpt";
            this.mnuApptRpt.Size = new System.Drawing.Size(195, 22);
            this.mnuApptRpt.Text = "Print";
            // 
            // mnuPrintStatusSheet
            // 
            this.mnuPrintStatusSheet.Name = "mnuPrintStatusSheet";
            this.mnuPrintStatusSheet.Size = new System.Drawing.Size(195, 22);
            this.mnuPrintStatusSheet.Text = "Print Status Sheet";
            this.mnuPrintStatusSheet.Visible = false;
            // 
            // mnuApptSpace4
            // 
            this.mnuApptSpace4.Name = "mnuApptSpace4";
            this.mnuApptSpace4.Size = new System.Drawing.Size(192, 6);
            // 
            // mnuApptView
            // 
            this.mnuApptView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnuApptViewOpt_0,
            this._mnuApptViewOpt_1,
            this._mnuApptViewOpt_2,
            this._mnuApptViewOpt_3,
            this._mnuApptViewOpt_4,
            this._mnuApptViewOpt_5,
            this._mnuApptViewOpt_7,
            this._mnuApptViewOpt_9});
            this.mnuApptView.Name = "mnuApptView";
            this.mnuApptView.Size = new System.Drawing.Size(195, 22);
            this.mnuApptView.Text = "View";
            // 
            // _mnuApptViewOpt_0
            // 
            this._mnuApptViewOpt_0.Name = "_mnuApptViewOpt_0";
            this._mnuApptViewOpt_0.Size = new System.Drawing.Size(162, 22);
            this._mnuApptViewOpt_0.Text = "Financial";
            // 
            // _mnuApptViewOpt_1
            // 
            this._mnuApptViewOpt_1.Name = "_mnuApptViewOpt_1";
            this._mnuApptViewOpt_1.Size = new System.Drawing.Size(162, 22);
            this._mnuApptViewOpt_1.Text = "Personal";
            // 
            // _mnuApptViewOpt_2
            // 
            this._mnuApptViewOpt_2.Name = "_mnuApptViewOpt_2";
            this._mnuApptViewOpt_2.Size = new System.Drawing.Size(162, 22);
            this._mnuApptViewOpt_2.Text = "Clinical";
            // 
            // _mnuApptViewOpt_3
            // 
            this._mnuApptViewOpt_3.Name = "_mnuApptViewOpt_3";
            this._mnuApptViewOpt_3.Size = new System.Drawing.Size(162, 22);
            this._mnuApptViewOpt_3.Text = "Insurance";
            // 
            // _mnuApptViewOpt_4
            // 
            this._mnuApptViewOpt_4.Name = "_mnuApptViewOpt_4";
            this._mnuApptViewOpt_4.Size = new System.Drawing.Size(162, 22);
            this._mnuApptViewOpt_4.Text = "Letters";
            // 
            // _mnuApptViewOpt_5
            // 
            this._mnuApptViewOpt_5.Name = "_mnuApptViewOpt_5";
            this._mnuApptViewOpt_5.Size = new System.Drawing.Size(162, 22);
            this._mnuApptViewOpt_5.Text = "Patient Database";
            // 
            // _mnuApptViewOpt_7
            // 
            this._mnuApptViewOpt_7.Name = "_mnuApptViewOpt_7";
            this._mnuApptViewOpt_7.Size = new System.Drawing.Size(162, 22);
            this._mnuApptViewOpt_7.Text = "Treatment Chart";
            // 
            // _mnuApptViewOpt_9
            // 
            this._mnuApptViewOpt_9.Name = "_mnuApptViewOpt_9";
            this._mnuApptViewOpt_9.Size = new System.Drawing.Size(162, 22);
            this._mnuApptViewOpt_9.Text = "Patient Queuing";
            // 
            // mnuApptSpace5
            // 
            this.mnuApptSpace5.Name = "mnuApptSpace5";
            this.mnuApptSpace5.Size = new System.Drawing.Size(192, 6);
            // 
            // mnuApptProps
            // 
            this.mnuApptProps.Name = "mnuApptProps";
            this.mnuApptProps.Size = new System.Drawing.Size(195, 22);
            this.mnuApptProps.Text = "Properties";
            // 
            // mnuMonth
            // 
            this.mnuMonth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnuGotoMonth_1,
            this._mnuGotoMonth_2,
            this._mnuGotoMonth_3,
            this._mnuGotoMonth_4,
            this._mnuGotoMonth_5,
            this._mnuGotoMonth_6,
            this._mnuGotoMonth_7,
            this._mnuGotoMonth_8,
            this._mnuGotoMonth_9,
            this._mnuGotoMonth_10,
            this._mnuGotoMonth_11,
            this._mnuGotoMonth_12});
            this.mnuMonth.Name = "mnuMonth";
            this.mnuMonth.Size = new System.Drawing.Size(55, 20);
            this.mnuMonth.Text = "Month";
            this.mnuMonth.Visible = false;
            // 
            // _mnuGotoMonth_1
            // 
            this._mnuGotoMonth_1.Name = "_mnuGotoMonth_1";
            this._mnuGotoMonth_1.Size = new System.Drawing.Size(131, 22);
            this._mnuGotoMonth_1.Text = "January";
            // 
            // _mnuGotoMonth_2
            // 
            this._mnuGotoMonth_2.Name = "_mnuGotoMonth_2";
            this._mnuGotoMonth_2.Size = new System.Drawing.Size(131, 22);
            this._mnuGotoMonth_2.Text = "February";
            // 
            // _mnuGotoMonth_3
            // 
            this._mnuGotoMonth_3.Name = "_mnuGotoMonth_3";
            this._mnuGotoMonth_3.Size = new System.Drawing.Size(131, 22);
            this._mnuGotoMonth_3.Text = "March";
            // 
            // _mnuGotoMonth_4
            // 
            this._mnuGotoMonth_4.Name = "_mnuGotoMonth_4";
            this._mnuGotoMonth_4.Size = new System.Drawing.Size(131, 22);
            this._mnuGotoMonth_4.Text = "April";
            // 
            // _mnuGotoMonth_5
            // 
            this._mnuGotoMonth_5.Name = "_mnuGotoMonth_5";
            this._mnuGotoMonth_5.Size = new System.Drawing.Size(131, 22);
            this._mnuGotoMonth_5.Text = "May";
            // 
            // _mnuGotoMonth_6
            // 
            this._mnuGotoMonth_6.Name = "_mnuGotoMonth_6";
            this._mnuGotoMonth_6.Size = new System.Drawing.Size(131, 22);
            this._mnuGotoMonth_6.Text = "June";
            // 
            // _mnuGotoMonth_7
            // 
            this._mnuGotoMonth_7.Name = "_mnuGotoMonth_7";
            this._mnuGotoMonth_7.Size = new System.Drawing.Size(131, 22);
            this._mnuGotoMonth_7.Text = "July";
            // 
            // _mnuGotoMonth_8
            // 
            this._mnuGotoMonth_8.Name = "_mnuGotoMonth_8";
            this._mnuGotoMonth_8.Size = new System.Drawing.Size(131, 22);
            this._mnuGotoMonth_8.Text = "August";
            // 
            // _mnuGotoMonth_9
            // 
            this._mnuGotoMonth_9.Name = "_mnuGotoMonth_9";
            this._mnuGotoMonth_9.Size = new System.Drawing.Size(131, 22);
            this._mnuGotoMonth_9.Text = "September";
            // 
            // _mnuGotoMonth_10
            // 
            this._mnuGotoMonth_10.Name = "_mnuGotoMonth_10";
            this._mnuGotoMonth_10.Size = new System.Drawing.Size(131, 22);
            this._mnuGotoMonth_10.Text = "October";
            // 
            // _mnuGotoMonth_11
            // 
            this._mnuGotoMonth_11.Name = "_mnuGotoMonth_11";
            this._mnuGotoMonth_11.Size = new System.Drawing.Size(131, 22);
            this._mnuGotoMonth_11.Text = "November";
            // 
            // _mnuGotoMonth_12
            // 
            this._mnuGotoMonth_12.Name = "_mnuGotoMonth_12";
            this._mnuGotoMonth_12.Size = new System.Drawing.Size(131, 22);
            this._mnuGotoMonth_12.Text = "December";
            // 
            // mnuView
            // 
            this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_CoolBar_0,
            this._mnu_CoolBar_1,
            this._mnu_CoolBar_2,
            this._mnu_CoolBar_3,
            this._mnu_CoolBar_4,
            this._mnu_CoolBar_5,
            this._mnu_CoolBar_7,
            this._mnu_CoolBar_9,
            m_divider8,
            this.mnuAlertIndicators,
            m_divider6,
            this.mnuViewVertical,
            this.mnuViewChairs,
            m_divider5,
            this.mnuViewFirstName,
            this.mnuQueuingColor});
            this.mnuView.Name = "mnuView";
            this.mnuView.Size = new System.Drawing.Size(44, 20);
            this.mnuView.Text = "&View";
            // 
            // _mnu_CoolBar_0
            // 
            this._mnu_CoolBar_0.Name = "_mnu_CoolBar_0";
            this._mnu_CoolBar_0.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this._mnu_CoolBar_0.Size = new System.Drawing.Size(204, 22);
            this._mnu_CoolBar_0.Text = "&Financial";
            this._mnu_CoolBar_0.Click += new System.EventHandler(this._mnu_CoolBar_0_Click);
            // 
            // _mnu_CoolBar_1
            // 
            this._mnu_CoolBar_1.Name = "_mnu_CoolBar_1";
            this._mnu_CoolBar_1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this._mnu_CoolBar_1.Size = new System.Drawing.Size(204, 22);
            this._mnu_CoolBar_1.Text = "&Personal";
            this._mnu_CoolBar_1.Click += new System.EventHandler(this._mnu_CoolBar_1_Click);
            // 
            // _mnu_CoolBar_2
            // 
            this._mnu_CoolBar_2.Name = "_mnu_CoolBar_2";
            this._mnu_CoolBar_2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this._mnu_CoolBar_2.Size = new System.Drawing.Size(204, 22);
            this._mnu_CoolBar_2.Text = "&Clinical";
            this._mnu_CoolBar_2.Click += new System.EventHandler(this._mnu_CoolBar_2_Click);
            // 
            // _mnu_CoolBar_3
            // 
            this._mnu_CoolBar_3.Name = "_mnu_CoolBar_3";
            this._mnu_CoolBar_3.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this._mnu_CoolBar_3.Size = new System.Drawing.Size(204, 22);
            this._mnu_CoolBar_3.Text = "&Insurance";
            this._mnu_CoolBar_3.Click += new System.EventHandler(this._mnu_CoolBar_3_Click);
            // 
            // _mnu_CoolBar_4
            // 
            this._mnu_CoolBar_4.Name = "_mnu_CoolBar_4";
            this._mnu_CoolBar_4.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
            this._mnu_CoolBar_4.Size = new System.Drawing.Size(204, 22);
            this._mnu_CoolBar_4.Text = "&Letters";
            this._mnu_CoolBar_4.Click += new System.EventHandler(this._mnu_CoolBar_4_Click);
            // 
            // _mnu_CoolBar_5
            // 
            this._mnu_CoolBar_5.Name = "_mnu_CoolBar_5";
            this._mnu_CoolBar_5.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this._mnu_CoolBar_5.Size = new System.Drawing.Size(204, 22);
            this._mnu_CoolBar_5.Text = "Patient &Database";
            this._mnu_CoolBar_5.Click += new System.EventHandler(this._mnu_CoolBar_5_Click);
            // 
            // _mnu_CoolBar_7
            // 
            this._mnu_CoolBar_7.Name = "_mnu_CoolBar_7";
            this._mnu_CoolBar_7.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
            this._mnu_CoolBar_7.Size = new System.Drawing.Size(204, 22);
            this._mnu_CoolBar_7.Text = "Treatment C&hart";
            this._mnu_CoolBar_7.Click += new System.EventHandler(this._mnu_CoolBar_7_Click);
            // 
            // _mnu_CoolBar_9
            // 
            this._mnu_CoolBar_9.Name = "_mnu_CoolBar_9";
            this._mnu_CoolBar_9.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this._mnu_CoolBar_9.Size = new System.Drawing.Size(204, 22);
            this._mnu_CoolBar_9.Text = "Patien&t Queuing";
            this._mnu_CoolBar_9.Click += new System.EventHandler(this._mnu_CoolBar_9_Click);
            // 
            // m_divider8
            // 
            m_divider8.Name = "m_divider8";
            m_divider8.Size = new System.Drawing.Size(201, 6);
            // 
            // mnuAlertIndicators
            // 
            this.mnuAlertIndicators.Checked = true;
            this.mnuAlertIndicators.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuAlertIndicators.Name = "mnuAlertIndicators";
            this.mnuAlertIndicators.Size = new System.Drawing.Size(204, 22);
            this.mnuAlertIndicators.Text = "Alert Indicators";
            this.mnuAlertIndicators.Click += new System.EventHandler(this.mnuAlertIndicators_Click);
            // 
            // m_divider6
            // 
            m_divider6.Name = "m_divider6";
            m_divider6.Size = new System.Drawing.Size(201, 6);
            // 
            // mnuViewVertical
            // 
            this.mnuViewVertical.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewVerticalWhole,
            this.mnuViewVerticalHalf,
            this.mnuViewVerticalQuarter,
            this.mnuViewVerticalSep1,
            this.mnuViewVerticalScroll});
            this.mnuViewVertical.Enabled = false;
            this.mnuViewVertical.Name = "mnuViewVertical";
            this.mnuViewVertical.Size = new System.Drawing.Size(204, 22);
            this.mnuViewVertical.Text = "&Vertical";
            // 
            // mnuViewVerticalWhole
            // 
            this.mnuViewVerticalWhole.Name = "mnuViewVerticalWhole";
            this.mnuViewVerticalWhole.Size = new System.Drawing.Size(137, 22);
            this.mnuViewVerticalWhole.Text = "&Whole Day";
            // 
            // mnuViewVerticalHalf
            // 
            this.mnuViewVerticalHalf.Name = "mnuViewVerticalHalf";
            this.mnuViewVerticalHalf.Size = new System.Drawing.Size(137, 22);
            this.mnuViewVerticalHalf.Text = "&Half Day";
            // 
            // mnuViewVerticalQuarter
            // 
            this.mnuViewVerticalQuarter.Name = "mnuViewVerticalQuarter";
            this.mnuViewVerticalQuarter.Size = new System.Drawing.Size(137, 22);
            this.mnuViewVerticalQuarter.Text = "&Quarter Day";
            // 
            // mnuViewVerticalSep1
            // 
            this.mnuViewVerticalSep1.Name = "mnuViewVerticalSep1";
            this.mnuViewVerticalSep1.Size = new System.Drawing.Size(134, 6);
            // 
            // mnuViewVerticalScroll
            // 
            this.mnuViewVerticalScroll.Name = "mnuViewVerticalScroll";
            this.mnuViewVerticalScroll.Size = new System.Drawing.Size(137, 22);
            this.mnuViewVerticalScroll.Text = "&Scroll Day";
            // 
            // mnuViewChairs
            // 
            this.mnuViewChairs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewH4,
            this.mnuViewH5,
            this.mnuViewH6,
            this.mnuViewH7,
            this.mnuViewH8,
            this.mnuViewH9,
            this.mnuViewVerticalSep2,
            this.mnuViewHAll});
            this.mnuViewChairs.Enabled = false;
            this.mnuViewChairs.Name = "mnuViewChairs";
            this.mnuViewChairs.Size = new System.Drawing.Size(204, 22);
            this.mnuViewChairs.Text = "# &Chairs";
            // 
            // mnuViewH4
            // 
            this.mnuViewH4.Name = "mnuViewH4";
            this.mnuViewH4.Size = new System.Drawing.Size(88, 22);
            this.mnuViewH4.Text = "&4";
            // 
            // mnuViewH5
            // 
            this.mnuViewH5.Name = "mnuViewH5";
            this.mnuViewH5.Size = new System.Drawing.Size(88, 22);
            this.mnuViewH5.Text = "&5";
            // 
            // mnuViewH6
            // 
            this.mnuViewH6.Name = "mnuViewH6";
            this.mnuViewH6.Size = new System.Drawing.Size(88, 22);
            this.mnuViewH6.Text = "&6";
            // 
            // mnuViewH7
            // 
            this.mnuViewH7.Name = "mnuViewH7";
            this.mnuViewH7.Size = new System.Drawing.Size(88, 22);
            this.mnuViewH7.Text = "&7";
            // 
            // mnuViewH8
            // 
            this.mnuViewH8.Name = "mnuViewH8";
            this.mnuViewH8.Size = new System.Drawing.Size(88, 22);
            this.mnuViewH8.Text = "&8";
            // 
            // mnuViewH9
            // 
            this.mnuViewH9.Name = "mnuViewH9";
            this.mnuViewH9.Size = new System.Drawing.Size(88, 22);
            this.mnuViewH9.Text = "&9";
            // 
            // mnuViewVerticalSep2
            // 
            this.mnuViewVerticalSep2.Name = "mnuViewVerticalSep2";
            this.mnuViewVerticalSep2.Size = new System.Drawing.Size(85, 6);
            // 
            // mnuViewHAll
            // 
            this.mnuViewHAll.Name = "mnuViewHAll";
            this.mnuViewHAll.Size = new System.Drawing.Size(88, 22);
            this.mnuViewHAll.Text = "&All";
            // 
            // m_divider5
            // 
            m_divider5.Name = "m_divider5";
            m_divider5.Size = new System.Drawing.Size(201, 6);
            // 
            // mnuViewFirstName
            // 
            this.mnuViewFirstName.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewNameFull,
            this.mnuViewNameInitial});
            this.mnuViewFirstName.Name = "mnuViewFirstName";
            this.mnuViewFirstName.Size = new System.Drawing.Size(204, 22);
            this.mnuViewFirstName.Text = "First Name";
            // 
            // mnuViewNameFull
            // 
            this.mnuViewNameFull.Name = "mnuViewNameFull";
            this.mnuViewNameFull.Size = new System.Drawing.Size(128, 22);
            this.mnuViewNameFull.Text = "&Full Name";
            this.mnuViewNameFull.Click += new System.EventHandler(this.mnuViewNameFull_Click);
            // 
            // mnuViewNameInitial
            // 
            this.mnuViewNameInitial.Checked = true;
            this.mnuViewNameInitial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuViewNameInitial.Name = "mnuViewNameInitial";
            this.mnuViewNameInitial.Size = new System.Drawing.Size(128, 22);
            this.mnuViewNameInitial.Text = "&Initial";
            this.mnuViewNameInitial.Click += new System.EventHandler(this.mnuViewNameInitial_Click);
            // 
            // mnuQueuingColor
            // 
            this.mnuQueuingColor.Name = "mnuQueuingColor";
            this.mnuQueuingColor.Size = new System.Drawing.Size(204, 22);
            this.mnuQueuingColor.Text = "Use Queuing Color";
            this.mnuQueuingColor.Click += new System.EventHandler(this.mnuQueuingColor_Click);
            // 
            // mnuExitScheduler
            // 
            this.mnuExitScheduler.Name = "mnuExitScheduler";
            this.mnuExitScheduler.Size = new System.Drawing.Size(92, 20);
            this.mnuExitScheduler.Text = "E&xit Scheduler";
            this.mnuExitScheduler.Click += new System.EventHandler(this.mnuExitScheduler_Click);
            // 
            // mnuFreeForm
            // 
            this.mnuFreeForm.Enabled = false;
            this.mnuFreeForm.Name = "mnuFreeForm";
            this.mnuFreeForm.Size = new System.Drawing.Size(72, 20);
            this.mnuFreeForm.Text = "Free Form";
            this.mnuFreeForm.Visible = false;
            // 
            // mnuResolve
            // 
            this.mnuResolve.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNoTxNeeded,
            this.mnuRecall,
            this.mnuReferOut,
            this.mnuWillCallBack,
            this.mnuNeedsAppointment,
            this.m_divider3,
            this.mnuResolveRpt,
            this.m_divider4,
            this.mnuResolveProps});
            this.mnuResolve.Name = "mnuResolve";
            this.mnuResolve.Size = new System.Drawing.Size(59, 20);
            this.mnuResolve.Text = "Resolve";
            this.mnuResolve.Visible = false;
            // 
            // mnuNoTxNeeded
            // 
            this.mnuNoTxNeeded.Name = "mnuNoTxNeeded";
            this.mnuNoTxNeeded.Size = new System.Drawing.Size(181, 22);
            this.mnuNoTxNeeded.Text = "No Tx Needed";
            // 
            // mnuRecall
            // 
            this.mnuRecall.Name = "mnuRecall";
            this.mnuRecall.Size = new System.Drawing.Size(181, 22);
            this.mnuRecall.Text = "Recall";
            // 
            // mnuReferOut
            // 
            this.mnuReferOut.Name = "mnuReferOut";
            this.mnuReferOut.Size = new System.Drawing.Size(181, 22);
            this.mnuReferOut.Text = "Refer Out";
            // 
            // mnuWillCallBack
            // 
            this.mnuWillCallBack.Name = "mnuWillCallBack";
            this.mnuWillCallBack.Size = new System.Drawing.Size(181, 22);
            this.mnuWillCallBack.Text = "Will Call Back";
            // 
            // mnuNeedsAppointment
            // 
            this.mnuNeedsAppointment.Name = "mnuNeedsAppointment";
            this.mnuNeedsAppointment.Size = new System.Drawing.Size(181, 22);
            this.mnuNeedsAppointment.Text = "Needs Appointment";
            this.mnuNeedsAppointment.Visible = false;
            // 
            // m_divider3
            // 
            this.m_divider3.Name = "m_divider3";
            this.m_divider3.Size = new System.Drawing.Size(178, 6);
            // 
            // mnuResolveRpt
            // 
            this.mnuResolveRpt.Name = "mnuResolveRpt";
            this.mnuResolveRpt.Size = new System.Drawing.Size(181, 22);
            this.mnuResolveRpt.Text = "Print";
            // 
            // m_divider4
            // 
            this.m_divider4.Name = "m_divider4";
            this.m_divider4.Size = new System.Drawing.Size(178, 6);
            // 
            // mnuResolveProps
            // 
            this.mnuResolveProps.Name = "mnuResolveProps";
            this.mnuResolveProps.Size = new System.Drawing.Size(181, 22);
            this.mnuResolveProps.Text = "Properties";
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuDesign,
            this.mnuOptions,
            this.mnuCal,
            this.mnuTemplate,
            this.mnuGrey,
            this.mnuAppt,
            this.mnuMonth,
            this.mnuView,
            this.mnuExitScheduler,
            this.mnuFreeForm,
            this.mnuResolve});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.mainMenu.Size = new System.Drawing.Size(1436, 24);
            this.mainMenu.TabIndex = 48;
            this.mainMenu.Text = "menuStrip1";
            // 
            // ppuContainNoTemplate
            // 
            this.ppuContainNoTemplate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ppuContainNoTemplate.Controls.Add(this.label1);
            this.ppuContainNoTemplate.Dock = DockStyle.Fill;
            this.ppuContainNoTemplate.Location = new System.Drawing.Point(0, 0);
            this.ppuContainNoTemplate.Name = "ppuContainNoTemplate";
            this.ppuContainNoTemplate.Size = new System.Drawing.Size(1436, 768);
            this.ppuContainNoTemplate.TabIndex = 50;
            this.ppuContainNoTemplate.Visible = false;
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Appearance.Options.UseFont = true;
            this.label1.Location = new System.Drawing.Point(543, 343);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "No template exists for this date";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pnlCalendar);
            this.panelControl1.Controls.Add(this.navCalendar);
            this.panelControl1.Dock = DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 24);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(233, 744);
            this.panelControl1.TabIndex = 52;
            // 
            // pnlCalendar
            // 
            this.pnlCalendar.Controls.Add(this.calDate);
            this.pnlCalendar.Controls.Add(this.btPreviousMonth);
            this.pnlCalendar.Controls.Add(this.btToday);
            this.pnlCalendar.Controls.Add(this.btNextMonth);
            this.pnlCalendar.Location = new System.Drawing.Point(4, 5);
            this.pnlCalendar.Name = "pnlCalendar";
            this.pnlCalendar.Size = new System.Drawing.Size(225, 241);
            this.pnlCalendar.TabIndex = 53;
            // 
            // btPreviousMonth
            // 
            this.btPreviousMonth.ContextMenuStrip = this.mnuMonthAdvance;
            this.btPreviousMonth.Location = new System.Drawing.Point(1, 211);
            this.btPreviousMonth.Name = "btPreviousMonth";
            this.btPreviousMonth.Size = new System.Drawing.Size(67, 23);
            this.btPreviousMonth.TabIndex = 23;
            this.btPreviousMonth.Text = "Sept";
            this.btPreviousMonth.Click += new System.EventHandler(this.btPreviousMonth_Click);
            // 
            // btToday
            // 
            this.btToday.Location = new System.Drawing.Point(74, 211);
            this.btToday.Name = "btToday";
            this.btToday.Size = new System.Drawing.Size(67, 23);
            this.btToday.TabIndex = 25;
            this.btToday.Text = "10/29/12";
            this.btToday.Click += new System.EventHandler(this.btToday_Click);
            // 
            // btNextMonth
            // 
            this.btNextMonth.ContextMenuStrip = this.mnuMonthAdvance;
            this.btNextMonth.Location = new System.Drawing.Point(147, 211);
            this.btNextMonth.Name = "btNextMonth";
            this.btNextMonth.Size = new System.Drawing.Size(72, 23);
            this.btNextMonth.TabIndex = 24;
            this.btNextMonth.Text = "Nov";
            this.btNextMonth.Click += new System.EventHandler(this.btNextMonth_Click);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(233, 24);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 744);
            this.splitterControl1.TabIndex = 53;
            this.splitterControl1.TabStop = false;
            // 
            // workerNeedsAppt
            // 
            this.workerNeedsAppt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerNeedsAppt_DoWork);
            this.workerNeedsAppt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerNeedsAppt_RunWorkerCompleted);
            // 
            // workerLoadAppts
            // 
            this.workerLoadAppts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerLoadAppts_DoWork);
            this.workerLoadAppts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerLoadAppts_RunWorkerCompleted);
            // 
            // workerForecast
            // 
            this.workerForecast.WorkerSupportsCancellation = true;
            this.workerForecast.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerForecast_DoWork);
            this.workerForecast.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerForecast_RunWorkerCompleted);
            // 
            // workerDock
            // 
            this.workerDock.WorkerSupportsCancellation = true;
            this.workerDock.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerDock_DoWork);
            this.workerDock.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerDock_RunWorkerCompleted);
            // 
            // tmrRefreshNeedsAppt
            // 
            this.tmrRefreshNeedsAppt.Interval = 15000;
            this.tmrRefreshNeedsAppt.Tick += new System.EventHandler(this.tmrRefreshNeedsAppt_Tick);
            // 
            // tmrRefreshProduction
            // 
            this.tmrRefreshProduction.Interval = 15000;
            this.tmrRefreshProduction.Tick += new System.EventHandler(this.tmrRefreshProduction_Tick);
            // 
            // frmScheduleNew
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1436, 768);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.mainMenu);
            this.Controls.Add(this.devScheduler);
            this.Controls.Add(this.ppuContainNoTemplate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.mainMenu;
            this.Name = "frmScheduleNew";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Scheduler";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.frmScheduleNew_FormClosing);
            this.Load += new System.EventHandler(this.frmScheduleNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.devScheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navCalendar)).EndInit();
            this.navCalendar.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDockControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.navBarGroupControlContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPatientControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.navBarGroupControlContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNeedsAppt)).EndInit();
            this.mnuNeedsAppt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvNeedsAppt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.mnuMonthAdvance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calDate)).EndInit();
            this.mnuCalendar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection)).EndInit();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppuContainNoTemplate)).EndInit();
            this.ppuContainNoTemplate.ResumeLayout(false);
            this.ppuContainNoTemplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCalendar)).EndInit();
            this.pnlCalendar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
