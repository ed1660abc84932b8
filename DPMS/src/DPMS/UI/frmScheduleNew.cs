/*
 * Hosts the scheduler window: a DevExpress scheduler with a date navigator, side grids and menus,
 * loaded for one chosen date. The constructor copies timer intervals and display flags from
 * TConfig settings, builds two color palettes and the queue legend, releases this computer's slot
 * locks, and starts the background workers. The static ShowScheduler and JumpToAppt methods are
 * the entry points. They can require a staff login in audit mode, reuse the open scheduler found
 * by form name or create a new one, and then load a date. Closing the form stops and disposes the
 * timers and the scheduler control and drops the stored credential.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using AutoUpdaterDotNET;
using Csla;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using DPMS.Business;
using DPMS.Business.Maint;
using DPMS.Business.Schedule;
using DPMS.Business.Security;
using DPMS.Business.Utilities;
using DPMS.Extensions;
using NLog;
using Label = DevExpress.XtraEditors.LabelControl;
#endregion

namespace DPMS.UI
{
    public partial class frmScheduleNew : Form
    {
        /// <summary>
        /// One NLog logger per class, named after this form's type.
        /// </summary>
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static, so one value is shared by every scheduler instance; it starts as null.
        /// </summary>
        private static TimeSpan? _TimeScale;

        /// <summary>
        /// Default of 30000 ms, which the constructor overwrites with the configured value times
        /// 1000. For example, a setting of 45 gives 45000.
        /// </summary>
        private int _TimerSchedulerInterval = 30000;
        /// <summary>
        /// Same scheme as the display interval: 30000 by default, replaced in the constructor by
        /// the configured value times 1000.
        /// </summary>
        private int _TimerNeedsApptInterval = 30000;
        /// <summary>
        /// Captured when the form is built, then overwritten by ShowScheduler and JumpToAppt with
        /// the time each takes just before loading.
        /// </summary>
        private DateTime _DtNow = DateTimer.Now;

        private GridHitInfo _DownHitInfo;
        private int _appointmentMargin = 1;
        private SchedulerPrintingConfiguration _printingConfiguration = new SchedulerPrintingConfiguration();

        private List<TSchedule> _ScheduleList;

        /// <summary>
        /// Set to ProductionForecast_RefreshRate times 1000, so it is 0 when that rate is 0. At 0
        /// the forecast worker is not started and the production timer stays off.
        /// </summary>
        private int _TimerForecastInterval;

        /// <summary>
        /// Starts at the current date in the constructor; JumpToAppt sets it to the date of the
        /// target appointment.
        /// </summary>
        private DateTime _CalHitMonth;

        private int _EditPatsNumber;

        private bool _RightClickOption;

        private Appointment _SelectedAppt;

        /// <summary>
        /// Set to DragResource.Scheduler by the constructor.
        /// </summary>
        private DragResource _DraggingResource;

        private bool _ShowChartNumber;

        /// <summary>
        /// True only while ShowScheduler or JumpToAppt set the calendar, the storage default and
        /// the loaded date. Each resets it to false once its loading calls return.
        /// </summary>
        private bool _InitialLoading;

        private int _AvailableMinutes = 0;

        private bool _UseQueuingColor = false;

        #region Colors
        private Color _MsgApptColor = Color.Lavender;

        /// <summary>
        /// Filled in the constructor with seven colors, parsed from HTML color strings by
        /// ColorTranslator.
        /// </summary>
        private List<Color> _ColorblindSafePalette;

        /// <summary>
        /// Also filled in the constructor with seven colors, the same count as the other palette.
        /// </summary>
        private List<Color> _ColorblindSafePaletteLight;
        #endregion

        #region Authorization
        /// <summary>
        /// Credential from the audit-mode staff login; null when audit mode is off. It is
        /// reassigned on every ShowScheduler or JumpToAppt call and cleared on closing.
        /// </summary>
        private DPMS.Business.Security.Credential _schedulerUser;
        #endregion

        /// <summary>
        /// Set by JumpToAppt only after the appointment's date has been loaded; otherwise it stays
        /// null.
        /// </summary>
        private TAppt AppointmentToJumpTo = null;

        private DateTime? _scheduleDate = null;

        #region Designer Fields

        /// <summary>
        /// Designer component container; Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraScheduler.SchedulerControl devScheduler;
        private DevExpress.XtraNavBar.NavBarControl navCalendar;
        private DevExpress.XtraScheduler.DateNavigator calDate;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraGrid.GridControl grdDockControl;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDock;
        private DevExpress.XtraGrid.Columns.GridColumn DockPatsName;
        private DevExpress.XtraGrid.Columns.GridColumn DockTaskName;
        private DevExpress.XtraGrid.Columns.GridColumn DockMinutes;
        private DevExpress.XtraGrid.Columns.GridColumn DockNotes;
        private DevExpress.XtraGrid.Columns.GridColumn DockPatsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn DockTaskcd;
        private DevExpress.XtraGrid.Columns.GridColumn DockProvider;
        private DevExpress.XtraGrid.Columns.GridColumn DockTaskSubType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        private DevExpress.Xpo.XPCollection xpCollection;
        public System.Windows.Forms.Timer tmrRefreshDisplay;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuFPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuFPrintGraphical;
        private System.Windows.Forms.ToolStripMenuItem mnuFPrintApptsList;
        private System.Windows.Forms.ToolStripSeparator mnuFSpace1;
        private System.Windows.Forms.ToolStripMenuItem mnu_SchWaitingList;
        private System.Windows.Forms.ToolStripMenuItem mnuFInsurance;
        private System.Windows.Forms.ToolStripMenuItem mnuSchedulerMaintenance;
        private System.Windows.Forms.ToolStripSeparator mnuFSpace2;
        private System.Windows.Forms.ToolStripMenuItem mnuFSetup;
        private System.Windows.Forms.ToolStripMenuItem mnuFUserMaint;
        private System.Windows.Forms.ToolStripSeparator mnuFSpace3;
        private System.Windows.Forms.ToolStripMenuItem mnuFBackup;
        private System.Windows.Forms.ToolStripMenuItem mnuFRestore;
        private System.Windows.Forms.ToolStripSeparator mnuFSpace4;
        private System.Windows.Forms.ToolStripMenuItem mnuFExitDPMS;
        public System.Windows.Forms.ToolStripMenuItem mnuDesign;
        public System.Windows.Forms.ToolStripMenuItem mnuDesignNew;
        public System.Windows.Forms.ToolStripMenuItem mnuDesignOpen;
        private System.Windows.Forms.ToolStripSeparator m_divider7;
        private System.Windows.Forms.ToolStripMenuItem mnuDesignNewApptType;
        private System.Windows.Forms.ToolStripSeparator m_divider;
        private System.Windows.Forms.ToolStripMenuItem mnuDesignProperties;
        private System.Windows.Forms.ToolStripMenuItem mnuDesignRemove;
        private System.Windows.Forms.ToolStripSeparator m_divider2;
        private System.Windows.Forms.ToolStripMenuItem mnuDesignSave;
        private System.Windows.Forms.ToolStripMenuItem mnuDesignSaveAs;
        private System.Windows.Forms.ToolStripMenuItem mnuDesignErrorMessage;
        private System.Windows.Forms.ToolStripMenuItem mnuOptions;
        private System.Windows.Forms.ToolStripMenuItem mnuOptRefresh;
        private System.Windows.Forms.ToolStripSeparator mnuOptionsSpace1;
        private System.Windows.Forms.ToolStripMenuItem mnuOptProps;
        private System.Windows.Forms.ToolStripMenuItem mnuCal;
        public System.Windows.Forms.ToolStripMenuItem mnuCToggle;
        public System.Windows.Forms.ToolStripMenuItem mnuCMonthPrev;
        public System.Windows.Forms.ToolStripMenuItem mnuCMonthNext;
        private System.Windows.Forms.ToolStripSeparator mnuCSpace1;
        private System.Windows.Forms.ToolStripMenuItem mnuCProps;
        private System.Windows.Forms.ToolStripMenuItem mnuShowTemplates;
        public System.Windows.Forms.ToolStripMenuItem mnuTemplate;
        public System.Windows.Forms.ToolStripMenuItem mnuTemplateCreateAppt;
        public System.Windows.Forms.ToolStripMenuItem mnuTemplateCreateApptFor;
        public System.Windows.Forms.ToolStripSeparator mnuTemplateSpace1;
        public System.Windows.Forms.ToolStripMenuItem mnuTemplateProps;
        public System.Windows.Forms.ToolStripMenuItem mnuTemplateDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuGrey;
        private System.Windows.Forms.ToolStripMenuItem mnuNewGreyAppt;
        public System.Windows.Forms.ToolStripMenuItem mnuAppt;
        public System.Windows.Forms.ToolStripMenuItem mnuApptCheckIn;
        private System.Windows.Forms.ToolStripSeparator mnuApptSpace1;
        private System.Windows.Forms.ToolStripSeparator mnuApptSpace2;
        public System.Windows.Forms.ToolStripMenuItem mnuApptRecall;
        public System.Windows.Forms.ToolStripMenuItem mnuApptOfficeReschedule;
        public System.Windows.Forms.ToolStripMenuItem mnuApptDNS;
        private System.Windows.Forms.ToolStripMenuItem mnuRFD;
        private System.Windows.Forms.ToolStripSeparator mnuApptSpace3;
        private System.Windows.Forms.ToolStripMenuItem mnuApptRpt;
        public System.Windows.Forms.ToolStripMenuItem mnuPrintStatusSheet;
        private System.Windows.Forms.ToolStripSeparator mnuApptSpace4;
        private System.Windows.Forms.ToolStripMenuItem mnuApptView;
        private System.Windows.Forms.ToolStripMenuItem _mnuApptViewOpt_0;
        private System.Windows.Forms.ToolStripMenuItem _mnuApptViewOpt_1;
        private System.Windows.Forms.ToolStripMenuItem _mnuApptViewOpt_2;
        private System.Windows.Forms.ToolStripMenuItem _mnuApptViewOpt_3;
        private System.Windows.Forms.ToolStripMenuItem _mnuApptViewOpt_4;
        private System.Windows.Forms.ToolStripMenuItem _mnuApptViewOpt_5;
        private System.Windows.Forms.ToolStripMenuItem _mnuApptViewOpt_7;
        private System.Windows.Forms.ToolStripMenuItem _mnuApptViewOpt_9;
        private System.Windows.Forms.ToolStripSeparator mnuApptSpace5;
        public System.Windows.Forms.ToolStripMenuItem mnuApptProps;
        private System.Windows.Forms.ToolStripMenuItem mnuMonth;
        private System.Windows.Forms.ToolStripMenuItem _mnuGotoMonth_1;
        private System.Windows.Forms.ToolStripMenuItem _mnuGotoMonth_2;
        private System.Windows.Forms.ToolStripMenuItem _mnuGotoMonth_3;
        private System.Windows.Forms.ToolStripMenuItem _mnuGotoMonth_4;
        private System.Windows.Forms.ToolStripMenuItem _mnuGotoMonth_5;
        private System.Windows.Forms.ToolStripMenuItem _mnuGotoMonth_6;
        private System.Windows.Forms.ToolStripMenuItem _mnuGotoMonth_7;
        private System.Windows.Forms.ToolStripMenuItem _mnuGotoMonth_8;
        private System.Windows.Forms.ToolStripMenuItem _mnuGotoMonth_9;
        private System.Windows.Forms.ToolStripMenuItem _mnuGotoMonth_10;
        private System.Windows.Forms.ToolStripMenuItem _mnuGotoMonth_11;
        private System.Windows.Forms.ToolStripMenuItem _mnuGotoMonth_12;
        private System.Windows.Forms.ToolStripMenuItem mnuView;
        private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_0;
        private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_1;
        private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_2;
        private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_3;
        private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_4;
        private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_5;
        private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_7;
        private System.Windows.Forms.ToolStripMenuItem _mnu_CoolBar_9;
        private System.Windows.Forms.ToolStripSeparator m_divider8;
        private System.Windows.Forms.ToolStripMenuItem mnuAlertIndicators;
        private System.Windows.Forms.ToolStripSeparator m_divider6;
        private System.Windows.Forms.ToolStripMenuItem mnuViewVertical;
        private System.Windows.Forms.ToolStripMenuItem mnuViewVerticalWhole;
        private System.Windows.Forms.ToolStripMenuItem mnuViewVerticalHalf;
        private System.Windows.Forms.ToolStripMenuItem mnuViewVerticalQuarter;
        private System.Windows.Forms.ToolStripSeparator mnuViewVerticalSep1;
        private System.Windows.Forms.ToolStripMenuItem mnuViewVerticalScroll;
        private System.Windows.Forms.ToolStripMenuItem mnuViewChairs;
        private System.Windows.Forms.ToolStripMenuItem mnuViewH4;
        private System.Windows.Forms.ToolStripMenuItem mnuViewH5;
        private System.Windows.Forms.ToolStripMenuItem mnuViewH6;
        private System.Windows.Forms.ToolStripMenuItem mnuViewH7;
        private System.Windows.Forms.ToolStripMenuItem mnuViewH8;
        private System.Windows.Forms.ToolStripMenuItem mnuViewH9;
        private System.Windows.Forms.ToolStripSeparator mnuViewVerticalSep2;
        private System.Windows.Forms.ToolStripMenuItem mnuViewHAll;
        private System.Windows.Forms.ToolStripSeparator m_divider5;
        private System.Windows.Forms.ToolStripMenuItem mnuViewFirstName;
        private System.Windows.Forms.ToolStripMenuItem mnuViewNameFull;
        private System.Windows.Forms.ToolStripMenuItem mnuViewNameInitial;
        private System.Windows.Forms.ToolStripMenuItem mnuExitScheduler;
        private System.Windows.Forms.ToolStripMenuItem mnuFreeForm;
        public System.Windows.Forms.ToolStripMenuItem mnuResolve;
        private System.Windows.Forms.ToolStripMenuItem mnuNoTxNeeded;
        private System.Windows.Forms.ToolStripMenuItem mnuRecall;
        private System.Windows.Forms.ToolStripMenuItem mnuReferOut;
        private System.Windows.Forms.ToolStripMenuItem mnuWillCallBack;
        private System.Windows.Forms.ToolStripMenuItem mnuNeedsAppointment;
        private System.Windows.Forms.ToolStripSeparator m_divider3;
        private System.Windows.Forms.ToolStripMenuItem mnuResolveRpt;
        private System.Windows.Forms.ToolStripSeparator m_divider4;
        public System.Windows.Forms.ToolStripMenuItem mnuResolveProps;
        private DevExpress.XtraGrid.Columns.GridColumn RBGVal;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStripMenuItem mnuShowTemplate;
        private System.Windows.Forms.ToolStripMenuItem mnuTemplateSetup;
        private DevExpress.XtraGrid.Columns.GridColumn HasAlerts;
        private System.Windows.Forms.MenuStrip mainMenu;
        private DevExpress.Utils.ToolTipController toolTipScheduler;
        private DevExpress.XtraGrid.GridControl grdPatientControl;
        private DevExpress.XtraGrid.Views.Grid.GridView grdPatient;
        private DevExpress.XtraGrid.Columns.GridColumn PatsLastFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn Dtappt;
        private DevExpress.XtraGrid.Columns.GridColumn Taskdescshort;
        private DevExpress.XtraGrid.Columns.GridColumn StatusDesc;
        private DevExpress.XtraGrid.Columns.GridColumn Apptnotes;
        private DevExpress.XtraGrid.Columns.GridColumn ApptId;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn Chairid;
        private DevExpress.XtraGrid.Columns.GridColumn Taskcd;
        private DevExpress.XtraGrid.Columns.GridColumn Minutes;
        private DevExpress.XtraGrid.Columns.GridColumn PatsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn RGBVal;
        private DevExpress.XtraGrid.Columns.GridColumn Provider;
        private DevExpress.XtraGrid.Columns.GridColumn ConfirmStatus;
        private DevExpress.XtraGrid.Columns.GridColumn Statcd;
        private DevExpress.XtraGrid.Columns.GridColumn HasAlertsPats;
        private DevExpress.XtraGrid.Columns.GridColumn OCADocsColor;
        private DevExpress.XtraGrid.Columns.GridColumn OCADocsName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private System.Windows.Forms.ContextMenuStrip mnuSchedule;
        private DevExpress.XtraGrid.Columns.GridColumn NeedsApptPending;
        private DevExpress.XtraGrid.Columns.GridColumn RecallEnabled;
        private DevExpress.XtraBars.PopupControlContainer ppuContainNoTemplate;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private DevExpress.XtraGrid.GridControl grdNeedsAppt;
        private DevExpress.XtraGrid.Views.Grid.GridView grvNeedsAppt;
        private DevExpress.XtraGrid.Columns.GridColumn Patient;
        private DevExpress.XtraGrid.Columns.GridColumn Prc;
        private DevExpress.XtraGrid.Columns.GridColumn Contact;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraGrid.Columns.GridColumn Date;
        private System.Windows.Forms.ContextMenuStrip mnuMonthAdvance;
        private System.Windows.Forms.ToolStripMenuItem mJanuary;
        private System.Windows.Forms.ToolStripMenuItem mFebruary;
        private System.Windows.Forms.ToolStripMenuItem mMarch;
        private System.Windows.Forms.ToolStripMenuItem mApril;
        private System.Windows.Forms.ToolStripMenuItem mMay;
        private System.Windows.Forms.ToolStripMenuItem mJune;
        private System.Windows.Forms.ToolStripMenuItem mJuly;
        private System.Windows.Forms.ToolStripMenuItem mAugust;
        private System.Windows.Forms.ToolStripMenuItem mSeptember;
        private System.Windows.Forms.ToolStripMenuItem mOctober;
        private System.Windows.Forms.ToolStripMenuItem mNovember;
        private System.Windows.Forms.ToolStripMenuItem mDecember;
        private System.Windows.Forms.ContextMenuStrip mnuCalendar;
        private System.Windows.Forms.ToolStripMenuItem mnuCalendarPreviousMonth;
        private System.Windows.Forms.ToolStripMenuItem mnuCalendarNextMonth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuCalendarTemplateSetup;
        private System.Windows.Forms.ToolStripMenuItem mnuCalendarShowTemplates;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlCalendar;
        private DevExpress.XtraEditors.SimpleButton btPreviousMonth;
        private DevExpress.XtraEditors.SimpleButton btToday;
        private DevExpress.XtraEditors.SimpleButton btNextMonth;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.ToolStripMenuItem m6months;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraGrid.Columns.GridColumn PatsAge;
        private DevExpress.Utils.ToolTipController toolTipNeedsAppt;
        private DevExpress.XtraGrid.Columns.GridColumn Work;
        private DevExpress.XtraGrid.Columns.GridColumn Home;
        private DevExpress.XtraGrid.Columns.GridColumn Confirm;
        private DevExpress.XtraGrid.Columns.GridColumn CellPhone;
        private DevExpress.XtraGrid.Columns.GridColumn Age;
        private DevExpress.Utils.ToolTipController toolTipDockingStation;
        private DevExpress.XtraGrid.Columns.GridColumn PatsHomePhone;
        private DevExpress.XtraGrid.Columns.GridColumn PatsWorkPhone;
        private DevExpress.XtraGrid.Columns.GridColumn PatsCellPhone;
        private DevExpress.XtraGrid.Columns.GridColumn PatsConfirmation;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.ContextMenuStrip mnuNeedsAppt;
        private System.Windows.Forms.ToolStripMenuItem mnuRemoveNeedsAppt;
        private System.Windows.Forms.ToolStripMenuItem mnuScreenSwitch;
        private System.Windows.Forms.ToolStripMenuItem mnuFinancial;
        private System.Windows.Forms.ToolStripMenuItem mnuPersonal;
        private System.Windows.Forms.ToolStripMenuItem mnuClinical;
        private System.Windows.Forms.ToolStripMenuItem mnuInsurance;
        private System.Windows.Forms.ToolStripMenuItem mnuLetters;
        private System.Windows.Forms.ToolStripMenuItem mnuPatientDatabase;
        private System.Windows.Forms.ToolStripMenuItem mnuTreatmentChart;
        private System.Windows.Forms.ToolStripMenuItem mnuPatientQueuing;
        private System.Windows.Forms.ToolStripMenuItem templateArchiveMaintenanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setDayColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuQueuingColor;
        private DevExpress.XtraNavBar.NavBarGroup navQueuingColors;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        /// <summary>
        /// The four background workers are started only from the constructor. Each start is guarded
        /// by IsBusy, and the forecast worker also needs a nonzero forecast refresh rate.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerNeedsAppt;
        private System.ComponentModel.BackgroundWorker workerLoadAppts;
        private System.ComponentModel.BackgroundWorker workerForecast;
        private System.ComponentModel.BackgroundWorker workerDock;
        /// <summary>
        /// The three refresh timers are switched together by EnableDisableTimers and are stopped
        /// and disposed when the form closes.
        /// </summary>
        public System.Windows.Forms.Timer tmrRefreshNeedsAppt;
        public System.Windows.Forms.Timer tmrRefreshProduction;

        #endregion

        #region Form Events

        public frmScheduleNew()
        {
            // Must run first, because every later line reads or sets a designer-created control.
            InitializeComponent();
            // Configured values are multiplied by 1000. For example, DefaultTimerScheduler = 20
            // gives 20000, DefaultTimerNeedsAppt = 60 gives 60000, and a forecast rate of 0 gives
            // 0.
            _TimerSchedulerInterval = DPMS.Business.Maint.TConfig.SchedulerSettings.DefaultTimerScheduler*1000;
            _TimerNeedsApptInterval = DPMS.Business.Maint.TConfig.SchedulerSettings.DefaultTimerNeedsAppt*1000;
            _TimerForecastInterval = DPMS.Business.Maint.TConfig.SchedulerSettings.ProductionForecast_RefreshRate*1000;
            mnuAlertIndicators.Checked = DPMS.Business.Maint.TConfig.Current.ConfigShowAlertIndicators;
            // Both name-format items come from the single ConfigSchedulerDisplayPatFullName flag,
            // so exactly one of them starts checked.
            mnuViewNameFull.Checked = DPMS.Business.Maint.TConfig.Current.ConfigSchedulerDisplayPatFullName;
            mnuViewNameInitial.Checked = !DPMS.Business.Maint.TConfig.Current.ConfigSchedulerDisplayPatFullName;
            calDate.HighlightHolidays = false;
            // The same instant feeds the calendar and _CalHitMonth, so both start on one date.
            DateTime dateNow = DateTimer.Now;
            _CalHitMonth = dateNow;
            calDate.DateTime = dateNow;
            // Changes only the first time ruler of the day view.
            devScheduler.DayView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Never;
            // Heights come from the main window's height. With a 1000-pixel main window and a
            // 200-pixel pnlCalendar, panelControl1 gets 930 and navCalendar 730.
            panelControl1.Height = frmMain.DefInstance.Height - 70;
            navCalendar.Height = frmMain.DefInstance.Height - pnlCalendar.Height - 70;
            _DraggingResource = frmScheduleNew.DragResource.Scheduler;
            // The queuing-color menu check and the legend group's visibility both follow the main
            // window's UseQueuingColorForScheduler flag.
            mnuQueuingColor.Checked = frmMain.DefInstance.UseQueuingColorForScheduler;
            navQueuingColors.Visible = frmMain.DefInstance.UseQueuingColorForScheduler;
            _ColorblindSafePalette = new List<Color>
            {
                ColorTranslator.FromHtml("#88CCEE"),
                ColorTranslator.FromHtml("#66A61E"),
                ColorTranslator.FromHtml("#DDCC77"),
                ColorTranslator.FromHtml("#CC6677"),
                ColorTranslator.FromHtml("#AA4499"),
                ColorTranslator.FromHtml("#44AA99"),
                ColorTranslator.FromHtml("#882255"),
            };
            _ColorblindSafePaletteLight = new List<Color>
            {
                ColorTranslator.FromHtml("#A6CEE3"),
                ColorTranslator.FromHtml("#B2DF8A"),
                ColorTranslator.FromHtml("#FDBF6F"),
                ColorTranslator.FromHtml("#FB9A99"),
                ColorTranslator.FromHtml("#CAB2D6"),
                ColorTranslator.FromHtml("#80FFEA"),
                ColorTranslator.FromHtml("#FF80BF"),
            };
            AddQueueColorsLegend();
            // Releases slot locks recorded under this computer's name; frmScheduleNew_Load makes
            // the same call again.
            ApptLocker.UnLockSlots(Global.ComputerName);
            // The window title is "Scheduler - " followed by the configured ECODE and a trailing
            // space.
            Text = "Scheduler - " + DPMS.Business.Maint.TConfig.Current.ConfigECODE + " ";
            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException if the worker is
            // already running, so each start checks IsBusy first.
            if (!workerDock.IsBusy)
            {
                workerDock.RunWorkerAsync();
            }
            if (!workerNeedsAppt.IsBusy)
            {
                workerNeedsAppt.RunWorkerAsync();
            }
            // A forecast refresh rate of 0 disables forecasting. The worker is not started here,
            // and EnableDisableTimers also keeps the production timer off.
            if (!workerForecast.IsBusy && DPMS.Business.Maint.TConfig.SchedulerSettings.ProductionForecast_RefreshRate != 0)
            {
                workerForecast.RunWorkerAsync();
            }
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container exists only if designer components were created, hence the
            // null check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            EnableDisableTimers(false);
        }

        /// <summary>
        /// Switches the display and needs-appointment timers together. The production timer follows
        /// the flag only when the forecast refresh rate is nonzero; at rate 0 even enable = true
        /// leaves it off.
        /// </summary>
        private void EnableDisableTimers(bool enable)
        {
            tmrRefreshDisplay.Enabled = enable;
            tmrRefreshNeedsAppt.Enabled = enable;
            if (DPMS.Business.Maint.TConfig.SchedulerSettings.ProductionForecast_RefreshRate == 0)
            {
                tmrRefreshProduction.Enabled = false;
            }
            else
            {
                tmrRefreshProduction.Enabled = enable;
            }
        }

        /// <summary>
        /// Opens or re-shows the single scheduler window, owned by the main window and maximized. A
        /// newly created form is loaded for today's date, while a reused one is shown with whatever
        /// it already holds.
        /// </summary>
        public static void ShowScheduler()
        {
            bool bolShowForm = true;
            Credential userCredential = null;
            // In audit mode a staff-level login is requested; a null credential (no login) means
            // the scheduler is not shown at all.
            if (DPMS.Business.Maint.TConfig.Current.SchedulerAuditMode)
            {
                userCredential = frmLogin.GetCredential(Userlevel.Staff, "Scheduler", false);
                bolShowForm = userCredential != null;
            }

            if (bolShowForm)
            {
                // Application.OpenForms is indexed by form Name and returns null when no open form
                // has that name, which is the signal to build a new instance.
                Form mySchedule = Application.OpenForms["frmScheduleNew"];
                DateTime dtNow = DateTimer.Now;
                frmScheduleNew scheduleInstance = null;
                // The wait cursor is set for both branches, but it is reset to the default only
                // after a new form has been built and loaded.
                Cursor.Current = Cursors.WaitCursor;
                if (mySchedule == null)
                {
                    // Order for a new form: set the flag, the time and the calendar date, set the
                    // storage default, load the schedule, resize, then clear the flag.
                    // LoadScheduler is called with no date here, after the calendar has been set
                    // to today.
                    scheduleInstance = new frmScheduleNew();
                    scheduleInstance._InitialLoading = true;
                    scheduleInstance._DtNow = dtNow;
                    scheduleInstance.calDate.DateTime = dtNow.Date;
                    scheduleInstance.SetSchedulerStorageDefault(dtNow.Date);
                    scheduleInstance.LoadScheduler();
                    scheduleInstance.Resize();
                    scheduleInstance._InitialLoading = false;
                    // The credential is attached to the newly created form here. A reused
                    // scheduler receives the credential from the latest login in the branch below.
                    scheduleInstance._schedulerUser = userCredential;
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    // A reused form is not reloaded here. It gets the new credential and is hidden
                    // before Show, Show re-displays it with the main window as owner, and
                    // BringToFront raises it.
                    scheduleInstance = (frmScheduleNew)mySchedule;
                    scheduleInstance._schedulerUser = userCredential;
                    scheduleInstance.Visible = false;
                }

                scheduleInstance.Show(frmMain.DefInstance);
                // Forced to maximized whether the form is new or reused.
                if (scheduleInstance.WindowState != FormWindowState.Maximized)
                {
                    scheduleInstance.WindowState = FormWindowState.Maximized;
                }
                scheduleInstance.BringToFront();
            }
        }

        /// <summary>
        /// Shows the scheduler on the date of the given appointment, using the same audit-mode
        /// login rule as ShowScheduler. The appointment must not be null, because its Dtappt is
        /// read to choose the date. A newly created form is shown here, owned by the main window.
        /// </summary>
        public static void JumpToAppt(TAppt appointmentToJumpTo)
        {
            bool bolShowForm = true;
            Credential userCredential = null;
            if (DPMS.Business.Maint.TConfig.Current.SchedulerAuditMode)
            {
                userCredential = frmLogin.GetCredential(Userlevel.Staff, "Scheduler", false);
                bolShowForm = userCredential != null;
            }
            if (bolShowForm)
            {
                // Progress marker (10, 20, 30, 40) sent in the error mail to show which stage
                // failed. For example, an exception while loading the appointment's date reports
                // 30.
                int intEvent = 10;
                // Stays true when an existing scheduler is reused; it becomes false only when a
                // new one is created, and that value is also sent in the error mail.
                bool bolFormIsOpen = true;
                try
                {
                    Form mySchedule = Application.OpenForms["frmScheduleNew"];
                    Cursor.Current = Cursors.WaitCursor;
                    frmScheduleNew scheduleInstance;
                    intEvent = 20;
                    if (mySchedule == null)
                    {
                        bolFormIsOpen = false;
                        scheduleInstance = new frmScheduleNew();
                        scheduleInstance._DtNow = DateTimer.Now;
                    }
                    else
                    {
                        scheduleInstance = (frmScheduleNew)mySchedule;
                    }

                    intEvent = 30;
                    // Unlike ShowScheduler, both new and reused forms are reloaded here. The
                    // calendar, _CalHitMonth, the storage default and the loaded schedule all use
                    // the appointment's date, with the time part dropped.
                    scheduleInstance._InitialLoading = true;
                    scheduleInstance._CalHitMonth = appointmentToJumpTo.Dtappt.Date;
                    scheduleInstance.calDate.DateTime = appointmentToJumpTo.Dtappt.Date;
                    scheduleInstance.SetSchedulerStorageDefault(appointmentToJumpTo.Dtappt.Date);
                    scheduleInstance.LoadScheduler(appointmentToJumpTo.Dtappt.Date);
                    scheduleInstance._InitialLoading = false;
                    scheduleInstance._schedulerUser = userCredential;

                    intEvent = 40;
                    // Stored after the load so it refers to an appointment on the date now shown.
                    scheduleInstance.AppointmentToJumpTo = appointmentToJumpTo;
                    // Only a newly created form is shown here; an already open scheduler is
                    // reloaded in place without Show or BringToFront.
                    if (!bolFormIsOpen)
                    {
                        scheduleInstance.Show(frmMain.DefInstance);
                    }
                }
                catch (Exception exc)
                {
                    // Failures are mailed with the stage marker, exception text and open flag,
                    // then logged, and are not rethrown, so the caller gets no error.
                    RTEmailer.SendMail("JumpToAppt", string.Format("JumpToAppt: {0}{1}{2}{3}",
                        intEvent, Environment.NewLine, exc, bolFormIsOpen));
                    LogManager.GetCurrentClassLogger().Error(exc.Message);
                }
            }
        }
        #endregion

        #region Scheduler Events

        /// <summary>
        /// Stops the three timers, then disposes the scheduler control and the timers, using ?. so
        /// each call is skipped for a control that is null. The stored credential is cleared last.
        /// </summary>
        private void frmScheduleNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrRefreshDisplay.Stop();
            tmrRefreshNeedsAppt.Stop();
            tmrRefreshProduction.Stop();
            EnableDisableTimers(false);
            devScheduler?.Dispose();
            tmrRefreshDisplay?.Dispose();
            tmrRefreshNeedsAppt?.Dispose();
            tmrRefreshProduction?.Dispose();
            _schedulerUser = null;
        }

        /// <summary>
        /// Makes the window resizable and maximized, sets the first time ruler to the client time
        /// zone, and releases this computer's slot locks again.
        /// </summary>
        private void frmScheduleNew_Load(object sender, EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.Sizable;
            WindowState = FormWindowState.Maximized;
            devScheduler.DayView.TimeRulers.First().UseClientTimeZone = true;
            ApptLocker.UnLockSlots(Global.ComputerName);
        }

        private void mnu_SchWaitingList_Click(object sender, EventArgs e)
        {
            // The shared waiting-list instance receives this form as CallingForm and is then shown
            // modally, blocking until it closes.
            frmWaitingList.DefInstance.CallingForm = this;
            frmWaitingList.DefInstance.ShowDialog();
        }

        private void mnuAlertIndicators_Click(object sender, EventArgs e)
        {
            // The cached configuration is refreshed before toggling. The new flag is written to
            // TConfig.Current, and the object returned by Save replaces TConfig.Current.
            TConfig.RefreshCache();

            // Comparing with true and negating simply flips the check state.
            mnuAlertIndicators.Checked = mnuAlertIndicators.Checked != true;
            TConfig.Current.ConfigShowAlertIndicators = mnuAlertIndicators.Checked;
            TConfig.Current = TConfig.Current.Save();
        }

        private void mnuQueuingColor_Click(object sender, EventArgs e)
        {
            // Flips the main window's flag and the legend visibility together. LoadScheduler then
            // reloads the schedule so the new color setting takes effect.
            mnuQueuingColor.Checked = !mnuQueuingColor.Checked;
            frmMain.DefInstance.UseQueuingColorForScheduler = mnuQueuingColor.Checked;
            navQueuingColors.Visible = frmMain.DefInstance.UseQueuingColorForScheduler;
            LoadScheduler();
        }

        #endregion

    }
}
