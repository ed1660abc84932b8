/*
 * Runs the patient queue screen. Today's appointments appear in a read-only grid bound to a
 * BindingList of QueuingDigest, which DigestManager fills in place, and one colored label per
 * active station runs down the left side. A patient moves to another station in two ways: by
 * dragging a grid row onto a label, or by choosing the station from the right-click popup. Both
 * paths save through MoveStageAsync on a pool thread and then reload the list through
 * RefreshDataAsync. The fields _Data, row and apptID carry state between handlers: mouse-up
 * records the clicked row, which the popup, the double click and the picture box then read.
 * LoadQueuingForm builds the popup items, loads the data and shows the form; after that, a
 * 20-second timer and a Refresh button reload the list.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DICOM_Final_Project;
using DPMS.Business;
using DPMS.Business.Caching.Digest;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Queuing;
using DPMS.Business.Schedule;
using DPMS.Business.Security;
using DPMS.Business.Services.Storage;
using DPMS.Business.Utilities;
using DPMS.UI.Forms;
using DPMS.UI.Forms.DocumentManager;
using DPMS.UI.Forms.OnlineServices;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DPMS.UI
{
    /// <summary>
    /// The grid, the station labels, the popup and the picture box all work on one shared list,
    /// _Data, and on the last clicked row. Handlers therefore depend on a mouse-up having run first
    /// to set row and apptID.
    /// </summary>
    public class frmQueuing : XtraForm
    {
        /// <summary>
        /// This is resolved in the field initializer, which runs before the constructor body.
        /// ServiceLocator.ServiceProvider must therefore already be set when any frmQueuing is
        /// created.
        /// </summary>
        private readonly IServiceProvider _services = ServiceLocator.ServiceProvider;
        /// <summary>
        /// Backs DefInstance only. LoadQueuingForm creates its form with new and finds it through
        /// Application.OpenForms, so it never reads or sets this field.
        /// </summary>
        private static frmQueuing m_vb6FormDefInstance;
        /// <summary>
        /// Used only by SetPatientPicture to fetch the photo of the patient on the clicked or
        /// focused row.
        /// </summary>
        private readonly IFileCabinetService _fileCabinetService;

        private IContainer components;
        public ToolTip ToolTip1;
        private LabelControl lblNoAppts;
        private SortedList<int, LabelControl> lblStation;
        private SortedList<int, LabelControl> lblStation_Dev;
        private LabelControl _Station_5;
        private LabelControl _Station_6;
        private LabelControl _Station_4;
        private LabelControl _Station_3;
        private LabelControl _Station_2;
        private LabelControl _Station_1;
        private LabelControl _Station_0;
        private MenuStrip mainMenu1;
        private ToolStripMenuItem mnuConfig;
        private ToolStripMenuItem mnuStations;
        private ToolStripSeparator m_Sep;
        private ToolStripMenuItem mnuView;
        private ToolStripMenuItem m_Financial;
        private ToolStripMenuItem m_Personal;
        private ToolStripMenuItem m_Clinical;
        private ToolStripMenuItem m_Insurance;
        private ToolStripMenuItem m_Letters;
        private ToolStripMenuItem m_PatientDB;
        private ToolStripMenuItem m_Charting;
        private ToolStripMenuItem m_Schedule;
        private ToolStripMenuItem mnu_QWaitingList;
        private ToolStripMenuItem m_StationPopUp;
        private ToolStripMenuItem m_CheckIn;
        private SortedList<int, ToolStripMenuItem> m_Station;
        private ToolStripMenuItem _m_Station_1;
        private ToolStripMenuItem _m_Station_2;
        private ToolStripMenuItem _m_Station_3;
        private ToolStripMenuItem _m_Station_4;
        private ToolStripMenuItem _m_Station_5;
        private ToolStripMenuItem _m_Station_6;
        private ToolStripMenuItem _m_Station_7;
        private ToolStripMenuItem _m_Station_8;
        private DevExpress.XtraGrid.GridControl gvQueuing;
        private GridView gridView1;
        private PopupMenu popupMenu1;
        private BarManager barManager1;
        private Bar bar2;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem barSubItem1;
        private BarSubItem barSubItem2;
        private BarSubItem barSubItem3;
        private BarSubItem barSubItem4;
        private BarSubItem barSubItem5;
        private BarSubItem barSubItem6;
        private BarSubItem barSubItem7;
        private BarSubItem barSubItem8;
        private BarStaticItem barStaticItem1;
        private BarButtonItem barButtonItem1;
        private BarToolbarsListItem barToolbarsListItem1;
        private BarListItem barListItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private GridColumn PatsName;
        private GridColumn Station;
        private GridColumn Station2;
        private GridColumn StationTotal;
        private GridColumn OfficeTotal;
        private GridColumn ApptType;
        private GridColumn ApptTime;
        private GridColumn CheckIn;
        private GridColumn Chair;
        private GridColumn ApptChair;
        private GridColumn Prov;
        private GridColumn Notes;
        private GridColumn Age;
        private GridColumn columnApptID;
        private GridColumn columnPatsNumber;
        private GridColumn columnStage;
        private GridColumn columnCheckIn;
        private BackgroundWorker backgroundWorker1;
        private Timer tmrRefresh;
        private Timer tmrRefreshStages;
        private ToolStripMenuItem exitQueuingToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem financialToolStripMenuItem;
        private ToolStripMenuItem personalToolStripMenuItem;
        private ToolStripMenuItem clinicalToolStripMenuItem;
        private ToolStripMenuItem insuranceToolStripMenuItem;
        private ToolStripMenuItem lettersToolStripMenuItem;
        private ToolStripMenuItem patientDatabaseToolStripMenuItem;
        private ToolStripMenuItem treatmentChartToolStripMenuItem;
        private ToolStripMenuItem scheduleBookToolStripMenuItem;
        private ToolStripMenuItem waitingListToolStripMenuItem;
        private GridColumn columnApptTime;
        private PictureBox pictureBox1;
        private LabelControl lblNoPicture;
        private GridColumn ConfirmStatus;
        private ImageList ilImages;

        public bool ShiftPressed = false;
        /// <summary>
        /// Minutes after the appointment time during which the popup's Check In is still accepted.
        /// LoadQueuingForm copies it once from TConfigCheckin.Current.LateMinutes, and the check-in
        /// test truncates it to whole minutes.
        /// </summary>
        private double mdLateTime;
        private bool blnShowCustomQueue = false;
        private int lStationColor = 0;
        /// <summary>
        /// The ApptID of the row under the most recent mouse-up. A value of zero means no row has
        /// been clicked yet, and the popup handler and the double click both return early in that
        /// case. A later click that misses every row leaves the earlier value in place.
        /// </summary>
        private int apptID = 0;
        /// <summary>
        /// Holds the focused row handle from the moment of a drop, so lblStation_DragDrop can put
        /// the focus back after the list reloads.
        /// </summary>
        private int rowHandle = 0;
        /// <summary>
        /// Doubles as the armed flag and the payload of a drag. MouseDown sets it only for a plain
        /// left press on a data row, and MouseMove clears it once DoDragDrop has started.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo downHitInfo;
        /// <summary>
        /// The list the grid is bound to. DigestManager.UpdateQueuingDigestList refills it in
        /// place, and PopulateGrid replaces it once with a filtered copy. A form built only through
        /// the constructor has no list until UpdateGrid creates one.
        /// </summary>
        private BindingList<QueuingDigest> _Data;
        /// <summary>
        /// The digest under the last mouse-up. It is also set by arrow-key moves and by
        /// PopulateGrid to the first grid row. BeforePopup reads it to decide whether Check In is
        /// enabled, and it becomes null when a mouse-up misses every row.
        /// </summary>
        private QueuingDigest row;
        /// <summary>
        /// Tracks the controls FillStations created, so the next call can remove and dispose
        /// exactly those and leave the designer controls alone.
        /// </summary>
        private readonly List<Control> _stationControls = new List<Control>();

        /// <summary>
        /// Only the designer controls and the file cabinet service are set up here. The popup
        /// items, the station labels and the data list are added by LoadQueuingForm.
        /// </summary>
        public frmQueuing()
        {
            _fileCabinetService = _services.GetService<IFileCabinetService>();
            InitializeComponent();
        }

        /// <summary>
        /// A form created by this getter goes through the constructor only, so it has none of the
        /// popup items, station labels or data that LoadQueuingForm adds.
        /// </summary>
        public static frmQueuing DefInstance
        {
            get
            {
                // A disposed instance is replaced, so DefInstance never returns a closed form.
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                {
                    m_vb6FormDefInstance = new frmQueuing();
                }

                return m_vb6FormDefInstance;
            }
            // Assigning null makes the next get create a fresh form.
            set => m_vb6FormDefInstance = value;
        }

        /// <summary>
        /// Builds the designer controls and wires the grid, menu and form events. The popup menu
        /// starts empty here. tmrRefresh is enabled with a 20000 ms interval, so the list reloads
        /// every 20 seconds. The ApptTime column shows ApptTimeShort but sorts through
        /// gridView1_CustomColumnSort, and KeyPreview lets the form's key handlers see keys before
        /// the grid does.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmQueuing));
            ToolTip1 = new ToolTip(components);
            lblNoAppts = new LabelControl();
            _Station_0 = new LabelControl();
            _Station_1 = new LabelControl();
            _Station_2 = new LabelControl();
            _Station_3 = new LabelControl();
            _Station_4 = new LabelControl();
            _Station_5 = new LabelControl();
            _Station_6 = new LabelControl();
            mainMenu1 = new MenuStrip();
            mnuConfig = new ToolStripMenuItem();
            mnuStations = new ToolStripMenuItem();
            m_Sep = new ToolStripSeparator();
            exitQueuingToolStripMenuItem = new ToolStripMenuItem();
            mnuView = new ToolStripMenuItem();
            m_Financial = new ToolStripMenuItem();
            m_Personal = new ToolStripMenuItem();
            m_Clinical = new ToolStripMenuItem();
            m_Insurance = new ToolStripMenuItem();
            m_Letters = new ToolStripMenuItem();
            m_PatientDB = new ToolStripMenuItem();
            m_Charting = new ToolStripMenuItem();
            m_Schedule = new ToolStripMenuItem();
            mnu_QWaitingList = new ToolStripMenuItem();
            m_StationPopUp = new ToolStripMenuItem();
            viewToolStripMenuItem = new ToolStripMenuItem();
            financialToolStripMenuItem = new ToolStripMenuItem();
            personalToolStripMenuItem = new ToolStripMenuItem();
            clinicalToolStripMenuItem = new ToolStripMenuItem();
            insuranceToolStripMenuItem = new ToolStripMenuItem();
            lettersToolStripMenuItem = new ToolStripMenuItem();
            patientDatabaseToolStripMenuItem = new ToolStripMenuItem();
            treatmentChartToolStripMenuItem = new ToolStripMenuItem();
            scheduleBookToolStripMenuItem = new ToolStripMenuItem();
            waitingListToolStripMenuItem = new ToolStripMenuItem();
            m_CheckIn = new ToolStripMenuItem();
            _m_Station_1 = new ToolStripMenuItem();
            _m_Station_2 = new ToolStripMenuItem();
            _m_Station_3 = new ToolStripMenuItem();
            _m_Station_4 = new ToolStripMenuItem();
            _m_Station_5 = new ToolStripMenuItem();
            _m_Station_6 = new ToolStripMenuItem();
            _m_Station_7 = new ToolStripMenuItem();
            _m_Station_8 = new ToolStripMenuItem();
            gvQueuing = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            PatsName = new GridColumn();
            Station = new GridColumn();
            Station2 = new GridColumn();
            StationTotal = new GridColumn();
            OfficeTotal = new GridColumn();
            ApptType = new GridColumn();
            ApptTime = new GridColumn();
            CheckIn = new GridColumn();
            Chair = new GridColumn();
            ApptChair = new GridColumn();
            Prov = new GridColumn();
            Notes = new GridColumn();
            Age = new GridColumn();
            ConfirmStatus = new GridColumn();
            columnApptID = new GridColumn();
            columnPatsNumber = new GridColumn();
            columnStage = new GridColumn();
            columnCheckIn = new GridColumn();
            columnApptTime = new GridColumn();
            barManager1 = new BarManager(components);
            bar2 = new Bar();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            barSubItem1 = new BarSubItem();
            barSubItem2 = new BarSubItem();
            barSubItem3 = new BarSubItem();
            barSubItem4 = new BarSubItem();
            barSubItem5 = new BarSubItem();
            barSubItem6 = new BarSubItem();
            barSubItem7 = new BarSubItem();
            barSubItem8 = new BarSubItem();
            barStaticItem1 = new BarStaticItem();
            barButtonItem1 = new BarButtonItem();
            barToolbarsListItem1 = new BarToolbarsListItem();
            barListItem1 = new BarListItem();
            barButtonItem2 = new BarButtonItem();
            barButtonItem3 = new BarButtonItem();
            barButtonItem4 = new BarButtonItem();
            barButtonItem5 = new BarButtonItem();
            barButtonItem6 = new BarButtonItem();
            barButtonItem7 = new BarButtonItem();
            barButtonItem8 = new BarButtonItem();
            barButtonItem9 = new BarButtonItem();
            popupMenu1 = new PopupMenu(components);
            backgroundWorker1 = new BackgroundWorker();
            tmrRefresh = new Timer(components);
            tmrRefreshStages = new Timer(components);
            pictureBox1 = new PictureBox();
            lblNoPicture = new LabelControl();
            ilImages = new ImageList(components);
            mainMenu1.SuspendLayout();
            ((ISupportInitialize)gvQueuing).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)popupMenu1).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // lblNoAppts
            // 
            lblNoAppts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblNoAppts.Location = new Point(200, 396);
            lblNoAppts.Name = "lblNoAppts";
            lblNoAppts.Size = new Size(237, 13);
            lblNoAppts.TabIndex = 8;
            lblNoAppts.Tag = "3019";
            lblNoAppts.Text = "There Are No Appointments Scheduled For Today";
            lblNoAppts.Visible = false;
            // 
            // _Station_0
            // 
            _Station_0.Location = new Point(0, 0);
            _Station_0.Name = "_Station_0";
            _Station_0.Size = new Size(75, 14);
            _Station_0.TabIndex = 0;
            // 
            // _Station_1
            // 
            _Station_1.Location = new Point(0, 0);
            _Station_1.Name = "_Station_1";
            _Station_1.Size = new Size(75, 14);
            _Station_1.TabIndex = 0;
            // 
            // _Station_2
            // 
            _Station_2.Location = new Point(0, 0);
            _Station_2.Name = "_Station_2";
            _Station_2.Size = new Size(75, 14);
            _Station_2.TabIndex = 0;
            // 
            // _Station_3
            // 
            _Station_3.Location = new Point(0, 0);
            _Station_3.Name = "_Station_3";
            _Station_3.Size = new Size(75, 14);
            _Station_3.TabIndex = 0;
            // 
            // _Station_4
            // 
            _Station_4.Location = new Point(0, 0);
            _Station_4.Name = "_Station_4";
            _Station_4.Size = new Size(75, 14);
            _Station_4.TabIndex = 0;
            // 
            // _Station_5
            // 
            _Station_5.Location = new Point(0, 0);
            _Station_5.Name = "_Station_5";
            _Station_5.Size = new Size(75, 14);
            _Station_5.TabIndex = 0;
            // 
            // _Station_6
            // 
            _Station_6.Location = new Point(0, 0);
            _Station_6.Name = "_Station_6";
            _Station_6.Size = new Size(75, 14);
            _Station_6.TabIndex = 0;
            // 
            // mainMenu1
            // 
            mainMenu1.Items.AddRange(new ToolStripItem[] { mnuConfig, mnuView, m_StationPopUp, viewToolStripMenuItem });
            mainMenu1.Location = new Point(0, 0);
            mainMenu1.Name = "mainMenu1";
            mainMenu1.Size = new Size(1101, 24);
            mainMenu1.TabIndex = 10;
            // 
            // mnuConfig
            // 
            mnuConfig.DropDownItems.AddRange(new ToolStripItem[] { mnuStations, m_Sep, exitQueuingToolStripMenuItem });
            mnuConfig.Name = "mnuConfig";
            mnuConfig.Size = new Size(37, 20);
            mnuConfig.Text = "&File";
            // 
            // mnuStations
            // 
            mnuStations.Name = "mnuStations";
            mnuStations.Size = new Size(186, 22);
            mnuStations.Text = "&Queue Configuration";
            mnuStations.Click += mnuStations_Click;
            // 
            // m_Sep
            // 
            m_Sep.Name = "m_Sep";
            m_Sep.Size = new Size(183, 6);
            // 
            // exitQueuingToolStripMenuItem
            // 
            exitQueuingToolStripMenuItem.Name = "exitQueuingToolStripMenuItem";
            exitQueuingToolStripMenuItem.Size = new Size(186, 22);
            exitQueuingToolStripMenuItem.Text = "Exit Queuing";
            exitQueuingToolStripMenuItem.Click += mnuChart_Click;
            // 
            // mnuView
            // 
            mnuView.DropDownItems.AddRange(new ToolStripItem[] { m_Financial, m_Personal, m_Clinical, m_Insurance, m_Letters, m_PatientDB, m_Charting, m_Schedule, mnu_QWaitingList });
            mnuView.Name = "mnuView";
            mnuView.Size = new Size(44, 20);
            mnuView.Text = "&View";
            mnuView.Visible = false;
            // 
            // m_Financial
            // 
            m_Financial.Name = "m_Financial";
            m_Financial.ShortcutKeys = Keys.F | Keys.Control;
            m_Financial.Size = new Size(204, 22);
            m_Financial.Text = "&Financial";
            m_Financial.Click += m_Financial_Click;
            // 
            // m_Personal
            // 
            m_Personal.Name = "m_Personal";
            m_Personal.ShortcutKeys = Keys.P | Keys.Control;
            m_Personal.Size = new Size(204, 22);
            m_Personal.Text = "&Personal";
            m_Personal.Click += m_Personal_Click;
            // 
            // m_Clinical
            // 
            m_Clinical.Name = "m_Clinical";
            m_Clinical.ShortcutKeys = Keys.M | Keys.Control;
            m_Clinical.Size = new Size(204, 22);
            m_Clinical.Text = "&Clinical";
            m_Clinical.Click += m_Clinical_Click;
            // 
            // m_Insurance
            // 
            m_Insurance.Name = "m_Insurance";
            m_Insurance.ShortcutKeys = Keys.I | Keys.Control;
            m_Insurance.Size = new Size(204, 22);
            m_Insurance.Text = "&Insurance";
            m_Insurance.Click += m_Insurance_Click;
            // 
            // m_Letters
            // 
            m_Letters.Name = "m_Letters";
            m_Letters.ShortcutKeys = Keys.L | Keys.Control;
            m_Letters.Size = new Size(204, 22);
            m_Letters.Text = "&Letters";
            m_Letters.Click += m_Letters_Click;
            // 
            // m_PatientDB
            // 
            m_PatientDB.Name = "m_PatientDB";
            m_PatientDB.ShortcutKeys = Keys.D | Keys.Control;
            m_PatientDB.Size = new Size(204, 22);
            m_PatientDB.Text = "Patient &Database";
            m_PatientDB.Click += m_PatientDB_Click;
            // 
            // m_Charting
            // 
            m_Charting.Name = "m_Charting";
            m_Charting.ShortcutKeys = Keys.H | Keys.Control;
            m_Charting.Size = new Size(204, 22);
            m_Charting.Text = "&Treatment Chart";
            m_Charting.Click += m_Charting_Click;
            // 
            // m_Schedule
            // 
            m_Schedule.Name = "m_Schedule";
            m_Schedule.ShortcutKeys = Keys.S | Keys.Control;
            m_Schedule.Size = new Size(204, 22);
            m_Schedule.Text = "&Schedule Book";
            m_Schedule.Click += m_Schedule_Click;
            // 
            // mnu_QWaitingList
            // 
            mnu_QWaitingList.Name = "mnu_QWaitingList";
            mnu_QWaitingList.ShortcutKeys = Keys.F8;
            mnu_QWaitingList.Size = new Size(204, 22);
            mnu_QWaitingList.Text = "&Waiting List";
            mnu_QWaitingList.Click += mnu_QWaitingList_Click;
            // 
            // m_StationPopUp
            // 
            m_StationPopUp.Name = "m_StationPopUp";
            m_StationPopUp.Size = new Size(12, 20);
            // 
            // viewToolStripMenuItem
            // 
            viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { financialToolStripMenuItem, personalToolStripMenuItem, clinicalToolStripMenuItem, insuranceToolStripMenuItem, lettersToolStripMenuItem, patientDatabaseToolStripMenuItem, treatmentChartToolStripMenuItem, scheduleBookToolStripMenuItem, waitingListToolStripMenuItem });
            viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            viewToolStripMenuItem.Size = new Size(44, 20);
            viewToolStripMenuItem.Text = "View";
            // 
            // financialToolStripMenuItem
            // 
            financialToolStripMenuItem.Name = "financialToolStripMenuItem";
            financialToolStripMenuItem.Size = new Size(208, 22);
            financialToolStripMenuItem.Text = "Financial (Ctrl+F)";
            financialToolStripMenuItem.Click += m_Financial_Click;
            // 
            // personalToolStripMenuItem
            // 
            personalToolStripMenuItem.Name = "personalToolStripMenuItem";
            personalToolStripMenuItem.Size = new Size(208, 22);
            personalToolStripMenuItem.Text = "Personal (Ctrl+P)";
            personalToolStripMenuItem.Click += m_Personal_Click;
            // 
            // clinicalToolStripMenuItem
            // 
            clinicalToolStripMenuItem.Name = "clinicalToolStripMenuItem";
            clinicalToolStripMenuItem.Size = new Size(208, 22);
            clinicalToolStripMenuItem.Text = "Clinical (Ctrl+M)";
            clinicalToolStripMenuItem.Click += m_Clinical_Click;
            // 
            // insuranceToolStripMenuItem
            // 
            insuranceToolStripMenuItem.Name = "insuranceToolStripMenuItem";
            insuranceToolStripMenuItem.Size = new Size(208, 22);
            insuranceToolStripMenuItem.Text = "Insurance (Ctrl+I)";
            insuranceToolStripMenuItem.Click += m_Insurance_Click;
            // 
            // lettersToolStripMenuItem
            // 
            lettersToolStripMenuItem.Name = "lettersToolStripMenuItem";
            lettersToolStripMenuItem.Size = new Size(208, 22);
            lettersToolStripMenuItem.Text = "Letters (Ctrl+L)";
            lettersToolStripMenuItem.Click += m_Letters_Click;
            // 
            // patientDatabaseToolStripMenuItem
            // 
            patientDatabaseToolStripMenuItem.Name = "patientDatabaseToolStripMenuItem";
            patientDatabaseToolStripMenuItem.Size = new Size(208, 22);
            patientDatabaseToolStripMenuItem.Text = "Patient Database (Ctrl+D)";
            patientDatabaseToolStripMenuItem.Click += m_PatientDB_Click;
            // 
            // treatmentChartToolStripMenuItem
            // 
            treatmentChartToolStripMenuItem.Name = "treatmentChartToolStripMenuItem";
            treatmentChartToolStripMenuItem.Size = new Size(208, 22);
            treatmentChartToolStripMenuItem.Text = "Treatment Chart (Ctrl+H)";
            treatmentChartToolStripMenuItem.Click += m_Charting_Click;
            // 
            // scheduleBookToolStripMenuItem
            // 
            scheduleBookToolStripMenuItem.Name = "scheduleBookToolStripMenuItem";
            scheduleBookToolStripMenuItem.Size = new Size(208, 22);
            scheduleBookToolStripMenuItem.Text = "Schedule Book (Ctrl+S)";
            scheduleBookToolStripMenuItem.Click += m_Schedule_Click;
            // 
            // waitingListToolStripMenuItem
            // 
            waitingListToolStripMenuItem.Name = "waitingListToolStripMenuItem";
            waitingListToolStripMenuItem.Size = new Size(208, 22);
            waitingListToolStripMenuItem.Text = "Waiting List (F8)";
            // 
            // m_CheckIn
            // 
            m_CheckIn.Name = "m_CheckIn";
            m_CheckIn.Size = new Size(32, 19);
            // 
            // _m_Station_1
            // 
            _m_Station_1.Name = "_m_Station_1";
            _m_Station_1.Size = new Size(32, 19);
            // 
            // _m_Station_2
            // 
            _m_Station_2.Name = "_m_Station_2";
            _m_Station_2.Size = new Size(32, 19);
            // 
            // _m_Station_3
            // 
            _m_Station_3.Name = "_m_Station_3";
            _m_Station_3.Size = new Size(32, 19);
            // 
            // _m_Station_4
            // 
            _m_Station_4.Name = "_m_Station_4";
            _m_Station_4.Size = new Size(32, 19);
            // 
            // _m_Station_5
            // 
            _m_Station_5.Name = "_m_Station_5";
            _m_Station_5.Size = new Size(32, 19);
            // 
            // _m_Station_6
            // 
            _m_Station_6.Name = "_m_Station_6";
            _m_Station_6.Size = new Size(32, 19);
            // 
            // _m_Station_7
            // 
            _m_Station_7.Name = "_m_Station_7";
            _m_Station_7.Size = new Size(32, 19);
            // 
            // _m_Station_8
            // 
            _m_Station_8.Name = "_m_Station_8";
            _m_Station_8.Size = new Size(32, 19);
            // 
            // gvQueuing
            // 
            gvQueuing.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gvQueuing.Cursor = Cursors.Default;
            gvQueuing.Location = new Point(156, 27);
            gvQueuing.MainView = gridView1;
            gvQueuing.MenuManager = barManager1;
            gvQueuing.Name = "gvQueuing";
            gvQueuing.Size = new Size(945, 575);
            gvQueuing.TabIndex = 11;
            gvQueuing.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { PatsName, Station, Station2, StationTotal, OfficeTotal, ApptType, ApptTime, CheckIn, Chair, ApptChair, Prov, Notes, Age, ConfirmStatus, columnApptID, columnPatsNumber, columnStage, columnCheckIn, columnApptTime });
            gridView1.FocusRectStyle = DrawFocusRectStyle.None;
            gridView1.GridControl = gvQueuing;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowFixedGroups = DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(columnApptTime, ColumnSortOrder.Ascending), new GridColumnSortInfo(Chair, ColumnSortOrder.Ascending) });
            gridView1.CustomDrawCell += gridView1_CustomDrawCell;
            gridView1.RowStyle += gridView1_RowStyle;
            gridView1.CustomColumnSort += gridView1_CustomColumnSort;
            gridView1.KeyUp += gridView1_KeyUp;
            gridView1.MouseDown += gridView1_MouseDown;
            gridView1.MouseUp += gridView1_MouseUp;
            gridView1.MouseMove += gridView1_MouseMove;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // PatsName
            // 
            PatsName.Caption = "PatsName";
            PatsName.FieldName = "PatsName";
            PatsName.Name = "PatsName";
            PatsName.OptionsFilter.AllowFilter = false;
            PatsName.Visible = true;
            PatsName.VisibleIndex = 0;
            PatsName.Width = 118;
            // 
            // Station
            // 
            Station.Caption = "Station";
            Station.FieldName = "StationName";
            Station.Name = "Station";
            Station.Visible = true;
            Station.VisibleIndex = 1;
            Station.Width = 63;
            // 
            // Station2
            // 
            Station2.Caption = "Station";
            Station2.FieldName = "MinutesInStage2";
            Station2.Name = "Station2";
            Station2.OptionsFilter.AllowFilter = false;
            Station2.Visible = true;
            Station2.VisibleIndex = 2;
            Station2.Width = 38;
            // 
            // StationTotal
            // 
            StationTotal.Caption = "Station Total";
            StationTotal.FieldName = "MinutesInStage";
            StationTotal.Name = "StationTotal";
            StationTotal.OptionsFilter.AllowFilter = false;
            StationTotal.Visible = true;
            StationTotal.VisibleIndex = 3;
            StationTotal.Width = 38;
            // 
            // OfficeTotal
            // 
            OfficeTotal.Caption = "Office Total";
            OfficeTotal.FieldName = "MinutesInOffice";
            OfficeTotal.Name = "OfficeTotal";
            OfficeTotal.OptionsFilter.AllowFilter = false;
            OfficeTotal.Visible = true;
            OfficeTotal.VisibleIndex = 4;
            OfficeTotal.Width = 38;
            // 
            // ApptType
            // 
            ApptType.Caption = "Appt Type";
            ApptType.FieldName = "ApptType";
            ApptType.Name = "ApptType";
            ApptType.OptionsFilter.AllowFilter = false;
            ApptType.Visible = true;
            ApptType.VisibleIndex = 5;
            ApptType.Width = 72;
            // 
            // ApptTime
            // 
            ApptTime.Caption = "Appt Time";
            ApptTime.FieldName = "ApptTimeShort";
            ApptTime.Name = "ApptTime";
            ApptTime.OptionsFilter.AllowFilter = false;
            ApptTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            ApptTime.Visible = true;
            ApptTime.VisibleIndex = 6;
            ApptTime.Width = 55;
            // 
            // CheckIn
            // 
            CheckIn.Caption = "Check-In";
            CheckIn.FieldName = "CheckInTimeShort";
            CheckIn.Name = "CheckIn";
            CheckIn.OptionsFilter.AllowFilter = false;
            CheckIn.Visible = true;
            CheckIn.VisibleIndex = 7;
            CheckIn.Width = 55;
            // 
            // Chair
            // 
            Chair.Caption = "Chair";
            Chair.FieldName = "Chair";
            Chair.Name = "Chair";
            Chair.OptionsFilter.AllowFilter = false;
            Chair.Visible = true;
            Chair.VisibleIndex = 8;
            Chair.Width = 25;
            // 
            // ApptChair
            // 
            ApptChair.Caption = "Appt Chair";
            ApptChair.FieldName = "NotApptChair";
            ApptChair.Name = "ApptChair";
            ApptChair.OptionsFilter.AllowFilter = false;
            ApptChair.Width = 40;
            // 
            // Prov
            // 
            Prov.Caption = "Prov";
            Prov.FieldName = "ProviderInitials";
            Prov.Name = "Prov";
            Prov.OptionsFilter.AllowFilter = false;
            Prov.Visible = true;
            Prov.VisibleIndex = 9;
            Prov.Width = 63;
            // 
            // Notes
            // 
            Notes.Caption = "Notes";
            Notes.FieldName = "Notes";
            Notes.Name = "Notes";
            Notes.OptionsFilter.AllowFilter = false;
            Notes.Visible = true;
            Notes.VisibleIndex = 10;
            Notes.Width = 212;
            // 
            // Age
            // 
            Age.Caption = "Age";
            Age.FieldName = "PatsAge";
            Age.Name = "Age";
            Age.OptionsFilter.AllowFilter = false;
            Age.Visible = true;
            Age.VisibleIndex = 11;
            Age.Width = 25;
            // 
            // ConfirmStatus
            // 
            ConfirmStatus.Caption = "Confirm Status";
            ConfirmStatus.FieldName = "ConfirmStatus";
            ConfirmStatus.Name = "ConfirmStatus";
            ConfirmStatus.Visible = true;
            ConfirmStatus.VisibleIndex = 12;
            ConfirmStatus.Width = 140;
            // 
            // columnApptID
            // 
            columnApptID.Caption = "ApptID";
            columnApptID.FieldName = "ApptID";
            columnApptID.Name = "columnApptID";
            columnApptID.OptionsFilter.AllowFilter = false;
            // 
            // columnPatsNumber
            // 
            columnPatsNumber.Caption = "PatsNumber";
            columnPatsNumber.FieldName = "PatsNumber";
            columnPatsNumber.Name = "columnPatsNumber";
            columnPatsNumber.OptionsFilter.AllowFilter = false;
            // 
            // columnStage
            // 
            columnStage.Caption = "Stage";
            columnStage.FieldName = "Stage";
            columnStage.Name = "columnStage";
            columnStage.OptionsFilter.AllowFilter = false;
            // 
            // columnCheckIn
            // 
            columnCheckIn.Caption = "CheckIn";
            columnCheckIn.FieldName = "CheckIn";
            columnCheckIn.Name = "columnCheckIn";
            columnCheckIn.OptionsFilter.AllowFilter = false;
            // 
            // columnApptTime
            // 
            columnApptTime.Caption = "ApptTime";
            columnApptTime.FieldName = "ApptTime";
            columnApptTime.Name = "columnApptTime";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] { bar2 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { barSubItem1, barSubItem2, barSubItem3, barSubItem4, barSubItem5, barSubItem6, barSubItem7, barSubItem8, barStaticItem1, barButtonItem1, barToolbarsListItem1, barListItem1, barButtonItem2, barButtonItem3, barButtonItem4, barButtonItem5, barButtonItem6, barButtonItem7, barButtonItem8, barButtonItem9 });
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 40;
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.FloatLocation = new Point(-62, 32);
            bar2.FloatSize = new Size(46, 29);
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            bar2.Visible = false;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new Size(1101, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 606);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new Size(1101, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new Size(0, 606);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1101, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new Size(0, 606);
            // 
            // bar items
            // 
            barSubItem1.Id = 20;
            barSubItem1.Name = "barSubItem1";
            barSubItem2.Id = 21;
            barSubItem2.Name = "barSubItem2";
            barSubItem3.Id = 22;
            barSubItem3.Name = "barSubItem3";
            barSubItem4.Id = 23;
            barSubItem4.Name = "barSubItem4";
            barSubItem5.Id = 24;
            barSubItem5.Name = "barSubItem5";
            barSubItem6.Id = 25;
            barSubItem6.Name = "barSubItem6";
            barSubItem7.Id = 26;
            barSubItem7.Name = "barSubItem7";
            barSubItem8.Id = 27;
            barSubItem8.Name = "barSubItem8";
            barStaticItem1.Id = 28;
            barStaticItem1.Name = "barStaticItem1";
            barButtonItem1.Id = 29;
            barButtonItem1.Name = "barButtonItem1";
            barToolbarsListItem1.Id = 30;
            barToolbarsListItem1.Name = "barToolbarsListItem1";
            barListItem1.Id = 31;
            barListItem1.Name = "barListItem1";
            barButtonItem2.Id = 32;
            barButtonItem2.Name = "barButtonItem2";
            barButtonItem3.Id = 33;
            barButtonItem3.Name = "barButtonItem3";
            barButtonItem4.Id = 34;
            barButtonItem4.Name = "barButtonItem4";
            barButtonItem5.Id = 35;
            barButtonItem5.Name = "barButtonItem5";
            barButtonItem6.Id = 36;
            barButtonItem6.Name = "barButtonItem6";
            barButtonItem7.Id = 37;
            barButtonItem7.Name = "barButtonItem7";
            barButtonItem8.Id = 38;
            barButtonItem8.Name = "barButtonItem8";
            barButtonItem9.Id = 39;
            barButtonItem9.Name = "barButtonItem9";
            // 
            // popupMenu1
            // 
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            popupMenu1.BeforePopup += popupMenu1_BeforePopup;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // tmrRefresh
            // 
            tmrRefresh.Enabled = true;
            tmrRefresh.Interval = 20000;
            tmrRefresh.Tick += tmrRefresh_Tick;
            // 
            // tmrRefreshStages
            // 
            tmrRefreshStages.Enabled = true;
            tmrRefreshStages.Interval = 29000;
            // 
            // pictureBox1
            // 
            pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            pictureBox1.Location = new Point(6, 27);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(144, 130);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 32;
            pictureBox1.TabStop = false;
            // 
            // lblNoPicture
            // 
            lblNoPicture.Location = new Point(42, 89);
            lblNoPicture.Name = "lblNoPicture";
            lblNoPicture.Size = new Size(83, 13);
            lblNoPicture.TabIndex = 37;
            lblNoPicture.Text = "No Patient Image";
            lblNoPicture.Visible = false;
            // 
            // ilImages
            // 
            ilImages.ImageStream = (ImageListStreamer)resources.GetObject("ilImages.ImageStream");
            ilImages.TransparentColor = Color.Transparent;
            ilImages.Images.SetKeyName(0, "NoImageAvailable.png");
            // 
            // frmQueuing
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1101, 606);
            Controls.Add(lblNoPicture);
            Controls.Add(pictureBox1);
            Controls.Add(gvQueuing);
            Controls.Add(lblNoAppts);
            Controls.Add(mainMenu1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            KeyPreview = true;
            MainMenuStrip = mainMenu1;
            Name = "frmQueuing";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Patient Queuing";
            Closed += Form_Unload;
            Shown += Form_Activate;
            KeyDown += frmQueuing_KeyDown;
            KeyUp += Form_KeyUp;
            Resize += frmQueuing_Resize;
            mainMenu1.ResumeLayout(false);
            mainMenu1.PerformLayout();
            ((ISupportInitialize)gvQueuing).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)popupMenu1).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The components container owns the tooltip, bar manager, popup, timers and image list.
        /// Station labels and the refresh button are children in Controls, so base.Dispose releases
        /// them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the host and moves to the origin, then rebuilds the station column for the new
        /// size.
        /// </summary>
        private void ResizeQueue()
        {
            Dock = DockStyle.Fill;
            Top = 0;
            Left = 0;
            FillStations();
        }

        /// <summary>
        /// Either opens the queue for the first time or brings the existing one forward. The order
        /// on first open matters: popup items, then stations, then the check-out settings, then the
        /// data. The check-out settings come before the data because PopulateGrid reads them.
        /// </summary>
        internal static void LoadQueuingForm()
        {
            WaitStatus.Show("Loading Queuing");
            // Blocks the UI thread until the digest manager has finished loading, since the list
            // below reads from it.
            LoginContext.DigestManagerTask.Wait();

            // The lookup is by form Name, so only one queue form is ever open. A second call
            // restores and raises the existing one.
            Form oForm = Application.OpenForms["frmQueuing"];
            // No open form named frmQueuing, so a new one is built and filled.
            if (oForm == null)
            {
                // _Data is created here, so UpdateQueuingDigestList below has a list to fill.
                frmQueuing form = new frmQueuing
                {
                    _Data = new BindingList<QueuingDigest>()
                };

                // Ids 9000 and 1000 identify the fixed items. Station items use StationID as their
                // Id, so a station with either of these ids would collide with them.
                BarButtonItem editChange = new BarButtonItem
                {
                    Caption = "Change Details...",
                    Id = 9000,
                    Name = "barMenuItem9000"
                };
                // Every popup entry shares this handler, which tells them apart by caption and Id.
                editChange.ItemClick += form.barButtonItem_ItemClick;
                form.popupMenu1.AddItem(editChange);

                BarButtonItem checkIn = new BarButtonItem
                {
                    Caption = "Check In",
                    Id = 1000,
                    Name = "barMenuItem0"
                };
                // Check In follows Change Details, and the station entries are appended after it.
                checkIn.ItemClick += form.barButtonItem_ItemClick;
                form.popupMenu1.AddItem(checkIn);

                // Station entries appear in the order of ActiveStations, each carrying its
                // StationID as the item Id.
                foreach (TQueuingStation station in TQueuingStationList.ActiveStations)
                {
                    // "Not Here" gets no popup entry, so patients cannot be moved to it from the
                    // menu.
                    if (station.StationName != "Not Here")
                    {
                        BarButtonItem item = new BarButtonItem
                        {
                            Caption = station.StationName,
                            Id = station.StationID,
                            Name = "barMenuItem" + station.StationID
                        };
                        item.ItemClick += form.barButtonItem_ItemClick;
                        form.popupMenu1.AddItem(item);
                    }
                }

                // The View submenu is appended last, and BeginGroup draws a separator above it.
                form.AddViewMenuItems(form.barManager1, form.popupMenu1);
                form.tmrRefreshStages.Enabled = true;
                form.tmrRefresh.Enabled = true;
                form.ShiftPressed = false;
                // The menu items stay disabled while stations and data load, and are re-enabled
                // below.
                form.SwitchMenuItemsEnable(false);
                // Station labels are built before the data load, so the left column is in place
                // when the grid appears.
                form.FillStations();

                // Called before PopulateGrid, which reads mdlQueuing.ClearCheckedOut and
                // mdlQueuing.CheckOutMinutes.
                mdlQueuing.SetCheckOutVariables();

                form.lblNoAppts.Visible = false;

                // Fills the new list in place. An empty result shows the "no appointments" label
                // instead of the grid.
                DigestManager.Current.UpdateQueuingDigestList(form._Data);

                if (form._Data.Count > 0)
                {
                    // Filters checked-out rows, binds the grid and shows the first patient's
                    // picture.
                    form.PopulateGrid();
                }
                else
                {
                    form.lblNoAppts.Visible = true;
                    form.gvQueuing.Visible = false;
                    // The empty list is still bound. Later timer refreshes fill this same list,
                    // and RefreshDataAsync makes the grid visible once it has rows.
                    form.gvQueuing.DataSource = form._Data;
                    form.lblNoAppts.BringToFront();
                }

                form.SwitchMenuItemsEnable(true);

                // Read once per open, so a changed late-minute setting applies only after the form
                // is reopened.
                form.mdLateTime = TConfigCheckin.Current.LateMinutes;
                form.blnShowCustomQueue = false;
                // ResizeQueue calls FillStations again, so the labels built above are removed and
                // rebuilt once more during load.
                form.ResizeQueue();

                form.Show();
                form.BringToFront();
            }
            else
            {
                // A minimized queue is brought back maximized rather than to its normal size.
                if (oForm.WindowState == FormWindowState.Minimized)
                {
                    oForm.WindowState = FormWindowState.Maximized;
                }
                oForm.Show();
                oForm.BringToFront();
            }

            // Hides the wait message started at the top, in both branches.
            WaitStatus.Hide();
        }

        /// <summary>
        /// Each item's Tag holds the MDIChildForms value that ViewMenu_ItemClick casts back. File
        /// Cabinet and Patient Images have their own handlers and no Tag. The submenu is built once
        /// per form, so imaging configuration changes made later do not alter it.
        /// </summary>
        private void AddViewMenuItems(BarManager barManager, PopupMenu popupMenu)
        {
            BarSubItem subItem = new BarSubItem(barManager, "View");
            popupMenu.AddItem(subItem).BeginGroup = true;

            BarButtonItem item = new BarButtonItem(barManager, "Financial");
            item.Tag = Global.MDIChildForms.CHILD_FINANCIAL;
            item.ItemClick += ViewMenu_ItemClick;
            subItem.AddItem(item);

            item = new BarButtonItem(barManager, "Personal");
            item.Tag = Global.MDIChildForms.CHILD_PERSONAL;
            item.ItemClick += ViewMenu_ItemClick;
            subItem.AddItem(item);

            item = new BarButtonItem(barManager, "Clinical");
            item.Tag = Global.MDIChildForms.CHILD_CLINICAL;
            item.ItemClick += ViewMenu_ItemClick;
            subItem.AddItem(item);

            item = new BarButtonItem(barManager, "Insurance");
            item.Tag = Global.MDIChildForms.CHILD_INSURANCE;
            item.ItemClick += ViewMenu_ItemClick;
            subItem.AddItem(item);

            item = new BarButtonItem(barManager, "Letters");
            item.Tag = Global.MDIChildForms.CHILD_LETTERS;
            item.ItemClick += ViewMenu_ItemClick;
            subItem.AddItem(item);

            item = new BarButtonItem(barManager, "Patient Database");
            item.Tag = Global.MDIChildForms.CHILD_PAT_DATABASE;
            item.ItemClick += ViewMenu_ItemClick;
            subItem.AddItem(item);

            item = new BarButtonItem(barManager, "Treatment Chart");
            item.Tag = Global.MDIChildForms.CHILD_CHARTING;
            item.ItemClick += ViewMenu_ItemClick;
            subItem.AddItem(item);

            item = new BarButtonItem(barManager, "File Cabinet");
            item.ItemClick += ViewMenu_FileCabinet_ItemClick;
            subItem.AddItem(item);

            // Patient Images is added only when the external imaging button is on and an imaging
            // product is configured.
            if (TConfig.Current.ShowExternalImagingButton && TConfig.ImagingSettings.ConfigImagingSoftware != TConfig.ImagingSoftware.None)
            {
                item = new BarButtonItem(barManager, "Patient Images");
                item.ItemClick += ViewMenu_PatientImages_ItemClick;
                subItem.AddItem(item);
            }
        }

        /// <summary>
        /// Unlike the m_ menu handlers, this leaves the queue window as it is. It calls SetPatient
        /// on frmMain.DefInstance with the patient id as a string and the flag false. Without a
        /// focused row it does nothing.
        /// </summary>
        private void ViewMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            QueuingDigest dig = gridView1.GetFocusedRow() as QueuingDigest;
            if (dig != null)
            {
                // The Tag holds the MDIChildForms value assigned in AddViewMenuItems.
                Global.MDIChildForms tmp = (Global.MDIChildForms)e.Item.Tag;
                frmMain.DefInstance.SetPatient(tmp, dig.PatID.ToString(), false);
            }
        }

        /// <summary>
        /// Opens or raises the file cabinet for the focused patient. Any exception from the patient
        /// lookup or the window is shown in a message box.
        /// </summary>
        private void ViewMenu_FileCabinet_ItemClick(object sender, ItemClickEventArgs e)
        {
            QueuingDigest dig = gridView1.GetFocusedRow() as QueuingDigest;
            if (dig != null)
            {
                try
                {
                    var isOpen = false;
                    // The patient is looked up by the digest's PatID through GetByPatsNumber.
                    var patient = TPat.GetByPatsNumber(dig.PatID);
                    // An open file cabinet is recognised by its title containing the patient's
                    // office account. A match is raised instead of opening a second window.
                    foreach (Form form in Application.OpenForms)
                    {
                        // The search stops at the first matching form in Application.OpenForms
                        // order.
                        if (form.Text.Contains(patient.PatsOfficeAccount))
                        {
                            isOpen = true;
                            form.WindowState = FormWindowState.Normal;
                            form.Focus();
                            break;
                        }
                    }

                    if (!isOpen)
                    {
                        var fileCabinet = new frmFileCabinet(patient, false);
                        fileCabinet.Show();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Hands the focused patient to the external imaging product. A false return means nothing
        /// was opened, which is reported as having no images.
        /// </summary>
        private void ViewMenu_PatientImages_ItemClick(object sender, ItemClickEventArgs e)
        {
            QueuingDigest dig = gridView1.GetFocusedRow() as QueuingDigest;
            if (dig != null)
            {
                try
                {
                    var patient = TPat.GetByPatsNumber(dig.PatID);
                    if (!Explorer.OpenPatientImages(patient))
                    {
                        frmPopup.Popup("There are no images for the selected patient.", "Patient Images", PopupIconType.Information);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Only the items under the hidden mnuView are toggled. The visible View menu items and the
        /// popup entries stay enabled throughout.
        /// </summary>
        private void SwitchMenuItemsEnable(bool blnEnabled)
        {
            m_Financial.Enabled = blnEnabled;
            m_Personal.Enabled = blnEnabled;
            m_Clinical.Enabled = blnEnabled;
            m_Charting.Enabled = blnEnabled;
            m_Insurance.Enabled = blnEnabled;
            m_Letters.Enabled = blnEnabled;
            m_PatientDB.Enabled = blnEnabled;
            m_Schedule.Enabled = blnEnabled;
        }

        /// <summary>
        /// Each call replaces the labels and refresh button from the previous call. It is called on
        /// load, on resize and after queue configuration.
        /// </summary>
        public void FillStations()
        {
            // Each old control got its own Font in the previous call. That font is disposed
            // separately after the control is disposed.
            foreach (Control oldControl in _stationControls)
            {
                Font oldFont = oldControl.Font;
                Controls.Remove(oldControl);
                oldControl.Dispose();
                oldFont.Dispose();
            }
            // The list is cleared after the loop, because it cannot change while foreach walks it.
            _stationControls.Clear();
            // Labels start at 163, just below the picture box (27 + 130 = 157). They are spaced 36
            // apart: a height of 30 plus a gap of 6. With three labels they sit at 163, 199 and
            // 235.
            int yPos = 163;

            // Labels are stacked top to bottom in the order of ActiveStations.
            foreach (TQueuingStation station in TQueuingStationList.ActiveStations)
            {
                // Side labels skip "Not Here" and "Lobby". These labels are drop targets, so those
                // two stations cannot be reached by dragging.
                if (station.StationName != "Not Here" && station.StationName != "Lobby")
                {
                    // The label's Text is the station name, and lblStation_DragDrop uses that text
                    // to look the station up again.
                    LabelControl lbl = new LabelControl
                    {
                        Name = station.StationName,
                        Size = new Size(145, 30),
                        Location = new Point(6, yPos),
                        Visible = true,
                        AutoSizeMode = LabelAutoSizeMode.None,
                        BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003,
                        Text = station.StationName,
                        AllowDrop = true
                    };
                    lbl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    // A new font per label, released by the next FillStations call.
                    lbl.Font = new Font("Verdana", 13.0f, FontStyle.Bold);
                    // StationColor holds an OLE color as a decimal string. int.Parse throws if it
                    // is not numeric.
                    lbl.BackColor = ColorTranslator.FromOle(int.Parse(station.StationColor));
                    // DragOver must set an effect, or the drop event never fires on this label.
                    lbl.DragDrop += lblStation_DragDrop;
                    lbl.DragOver += lblStation_DragOver;
                    Controls.Add(lbl);
                    _stationControls.Add(lbl);
                    yPos += 36;
                }

            }

            // The refresh button is rebuilt on every call too, and tracked with the labels so it
            // is also removed next time.
            SimpleButton btnRefresh = new SimpleButton();
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(145, 30);
            // The refresh button sits 108 below the next free slot. With three labels, yPos ends
            // at 271, so the button is placed at 379.
            btnRefresh.Location = new Point(6, yPos + 108);
            btnRefresh.Visible = true;
            btnRefresh.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            btnRefresh.Text = "Refresh";
            btnRefresh.AllowDrop = true;
            btnRefresh.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            btnRefresh.Font = new Font("Verdana", 13.0f, FontStyle.Bold);
            // Reloads the list on demand, the same way the 20-second timer does.
            btnRefresh.Click += btnRefresh_Click;
            Controls.Add(btnRefresh);
            _stationControls.Add(btnRefresh);
        }

        /// <summary>
        /// Wired to Closed, so it runs once the form has finished closing.
        /// </summary>
        private void Form_Unload(object sender, EventArgs e)
        {
            // Stopping both timers on close keeps ticks from refreshing a form that has already
            // closed.
            tmrRefreshStages.Enabled = false;
            tmrRefresh.Enabled = false;
        }

        /// <summary>
        /// Each of these handlers sets Global.CurrentButton before calling frmMain.SetPatient with
        /// the focused PatID; only that value differs between them.
        /// </summary>
        private void m_Charting_Click(object sender, EventArgs e)
        {
            // Each View handler checks the loaded list first, then minimizes this form before
            // switching the main window to the focused patient.
            if (!_Data.Any())
            {
                XtraMessageBox.Show("No Patients Loaded");
                return;
            }

            // The focused row is the patient handed to the main window. The empty-list check above
            // covers the case where no rows are loaded.
            QueuingDigest dig = (QueuingDigest)gridView1.GetFocusedRow();

            // Set before SetPatient, which receives only the patient id and the flag.
            Global.CurrentButton = Global.MDIChildForms.CHILD_CHARTING;
            WindowState = FormWindowState.Minimized;
            frmMain.SetPatient(dig.PatID, true);
        }

        private void m_Clinical_Click(object sender, EventArgs e)
        {
            if (!_Data.Any())
            {
                XtraMessageBox.Show("No Patients Loaded");
                return;
            }

            QueuingDigest dig = (QueuingDigest)gridView1.GetFocusedRow();
            Global.CurrentButton = Global.MDIChildForms.CHILD_CLINICAL;
            WindowState = FormWindowState.Minimized;
            frmMain.SetPatient(dig.PatID, true);
        }
        private void m_Financial_Click(object sender, EventArgs e)
        {
            if (!_Data.Any())
            {
                XtraMessageBox.Show("No Patients Loaded");
                return;
            }

            QueuingDigest dig = (QueuingDigest)gridView1.GetFocusedRow();
            Global.CurrentButton = Global.MDIChildForms.CHILD_FINANCIAL;
            WindowState = FormWindowState.Minimized;
            frmMain.SetPatient(dig.PatID, true);
        }

        private void m_Insurance_Click(object sender, EventArgs e)
        {
            if (!_Data.Any())
            {
                XtraMessageBox.Show("No Patients Loaded");
                return;
            }

            QueuingDigest dig = (QueuingDigest)gridView1.GetFocusedRow();
            Global.CurrentButton = Global.MDIChildForms.CHILD_INSURANCE;
            WindowState = FormWindowState.Minimized;
            frmMain.SetPatient(dig.PatID, true);
        }

        private void m_Letters_Click(object sender, EventArgs e)
        {
            if (!_Data.Any())
            {
                XtraMessageBox.Show("No Patients Loaded");
                return;
            }

            QueuingDigest dig = (QueuingDigest)gridView1.GetFocusedRow();
            Global.CurrentButton = Global.MDIChildForms.CHILD_LETTERS;
            WindowState = FormWindowState.Minimized;
            frmMain.SetPatient(dig.PatID, true);
        }

        private void m_PatientDB_Click(object sender, EventArgs e)
        {
            if (!_Data.Any())
            {
                XtraMessageBox.Show("No Patients Loaded");
                return;
            }

            QueuingDigest dig = (QueuingDigest)gridView1.GetFocusedRow();
            Global.CurrentButton = Global.MDIChildForms.CHILD_PAT_DATABASE;
            WindowState = FormWindowState.Minimized;
            frmMain.SetPatient(dig.PatID, true);
        }

        private void m_Personal_Click(object sender, EventArgs e)
        {
            if (!_Data.Any())
            {
                XtraMessageBox.Show("No Patients Loaded");
                return;
            }

            QueuingDigest dig = (QueuingDigest)gridView1.GetFocusedRow();
            Global.CurrentButton = Global.MDIChildForms.CHILD_PERSONAL;
            WindowState = FormWindowState.Minimized;
            frmMain.SetPatient(dig.PatID, true);
        }

        /// <summary>
        /// Needs no patient, so it does not check _Data.
        /// </summary>
        private void m_Schedule_Click(object sender, EventArgs e)
        {
            frmScheduleNew.ShowScheduler();
        }

        /// <summary>
        /// Needs no patient and opens the shared waiting list form.
        /// </summary>
        private void mnu_QWaitingList_Click(object sender, EventArgs e)
        {
            frmWaitingList.DefInstance.Run();
        }

        private void mnuChart_Click(object sender, EventArgs e)
        {
            // Form_Unload disables tmrRefreshStages, so Exit does nothing once the form has
            // already closed.
            if (!tmrRefreshStages.Enabled)
            {
                return;
            }
            // Close raises Closed, which runs Form_Unload and stops both timers.
            Close();
        }

        /// <summary>
        /// Cancelling the dialog leaves the station cache, the labels and the grid unchanged.
        /// </summary>
        private void mnuStations_Click(object sender, EventArgs e)
        {
            frmConfigQueuing queueConfig = new frmConfigQueuing();
            if (queueConfig.ShowDialog() == DialogResult.OK)
            {
                // -- Refresh station list cache in case admin changed names or added new stations --
                TQueuingStationList.RefreshCache();

                FillStations();
                // The repaint reruns RowStyle with the new colors. The popup's station items were
                // built at load and are not rebuilt here, so a new station appears in the popup
                // only after the form is reopened.
                gvQueuing.Refresh();
            }
        }

        /// <summary>
        /// Runs for each painted row and colors it with its station's OLE color. The station is
        /// found by a linear search of ActiveStations.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles belong to group rows and other non-data rows, which have no digest
            // to color.
            if (e.RowHandle < 0)
            {
                return;
            }
            GridView view = sender as GridView;
            if (view != null)
            {
                // The Columns indexer here looks the column up by field name "StationName", not by
                // the column's Name "Station".
                var stationName = view.GetRowCellDisplayText(e.RowHandle, view.Columns["StationName"]);
                var station = TQueuingStationList.ActiveStations.FirstOrDefault(x => x.StationName == stationName);
                // Rows whose station is not among the active stations keep the default background.
                if (station != null)
                {
                    // int.Parse throws if StationColor is not a decimal number.
                    e.Appearance.BackColor = ColorTranslator.FromOle(int.Parse(station.StationColor));
                }
            }
        }

        /// <summary>
        /// Clearing downHitInfo first means a press anywhere else cancels a drag armed by an
        /// earlier press.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            downHitInfo = null;

            // The hit point stored here becomes the center of the drag rectangle in MouseMove.
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            // A drag is only armed for a plain left press on a data row. With a modifier key held,
            // the press goes to multi-select instead of starting a drag.
            if (ModifierKeys != Keys.None)
            {
                return;
            }

            if (e.Button == MouseButtons.Left && (hitInfo.RowHandle >= 0))
            {
                downHitInfo = hitInfo;
            }
        }

        /// <summary>
        /// Starts a drag of the pressed row once the left button has moved far enough from where it
        /// went down.
        /// </summary>
        private void gridView1_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                // If DragSize is 4 by 4 and the press is at (100, 50), the rectangle covers x 98
                // to 101 and y 48 to 51. Moving to x 102 starts the drag.
                Size dragSize = SystemInformation.DragSize;
                // The drag rectangle is the system drag size centered on the press point. Dragging
                // begins only once the pointer leaves it, so ordinary clicks do not start a drag.
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                    downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // The payload is the GridHitInfo itself. lblStation_DragOver accepts only that
                    // type.
                    view.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
                    // Clearing the hit info prevents a second drag from starting during the same
                    // press.
                    downHitInfo = null;
                }
            }
        }

        private void gridView1_MouseUp(object sender, MouseEventArgs e)
        {
            // A release outside any data row gives a handle with no row, so row becomes null.
            GridHitInfo hitInfo = gridView1.CalcHitInfo(e.Location);
            // This runs for every button, so a right click also updates the picture and apptID
            // before the popup is shown.
            row = (QueuingDigest)gridView1.GetRow(hitInfo.RowHandle);
            if (row != null)
            {
                SetPatientPicture(row.PatID);
                apptID = row.ApptID;
            }

            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            if (row is null)
            {
                return;
            }
            // The popup appears only for a right click over a row.
            popupMenu1.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Uses the focused row, not row. Visible is set before the main window is switched to that
        /// patient.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double click does nothing until a row has been clicked and apptID is set.
            if (apptID <= 0)
            {
                return;
            }
            QueuingDigest dig = gridView1.GetFocusedRow() as QueuingDigest;
            if (dig != null)
            {
                Visible = true;
                frmMain.SetPatient(dig.PatID, true);
            }
        }

        private void Form_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Return opens Financial for the focused row.
            if (e.KeyCode == Keys.ControlKey && e.KeyCode == Keys.F || e.KeyCode == Keys.Return)
            {
                m_Financial_Click(null, null);
            }
        }

        /// <summary>
        /// Wired to Shown, so it runs when the form is first displayed.
        /// </summary>
        private void Form_Activate(object sender, EventArgs e)
        {
            // The form maximizes each time it is shown. Together with the Fill dock in
            // ResizeQueue, the queue covers its host area.
            WindowState = FormWindowState.Maximized;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies _Data into a new list and drops checked-out rows that are too old. It then
        /// rebinds the grid, re-sorts it and shows the first row's picture.
        /// </summary>
        public void PopulateGrid()
        {
            BindingList<QueuingDigest> allData = new BindingList<QueuingDigest>();
            // The checked-out station is taken to be the active station with the highest
            // StationID. First() throws if there are no active stations, so at least one must
            // exist.
            var checkedOutStation = TQueuingStationList.ActiveStations.OrderByDescending(a => a.StationID).First();

            foreach (QueuingDigest dig in _Data)
            {
                // Rows in any stage other than the checked-out station are always kept.
                if (dig.Stage != checkedOutStation.StationID)
                {
                    allData.Add(dig);
                    continue;
                }

                // With ClearCheckedOut on, checked-out rows are kept only while the patient has
                // been in that stage no longer than CheckOutMinutes. With CheckOutMinutes 10, a
                // row at 7 minutes stays and a row at 12 is dropped. When ClearCheckedOut is off,
                // every checked-out row is kept.
                if (!mdlQueuing.ClearCheckedOut || dig.Stage == checkedOutStation.StationID && Convert.ToInt32(dig.MinutesInStage) <= mdlQueuing.CheckOutMinutes)
                {
                    allData.Add(dig);
                }
            }

            // The filtered list replaces _Data. Later refreshes fill this same list in place, so
            // the grid stays bound to it.
            _Data = allData;
            // Binding replaces the grid's rows with the filtered list.
            gvQueuing.DataSource = _Data;
            // These sort indexes are applied after binding: ApptID first, then Chair. They take
            // the place of the designer's sort on ApptTime and Chair.
            columnApptID.SortIndex = 0;
            Chair.SortIndex = 1;

            lblNoAppts.Visible = _Data.Count == 0;
            // Visibility follows the grid's own row count, so the grid hides when nothing is left
            // after filtering.
            gvQueuing.Visible = gridView1.DataRowCount > 0;

            tmrRefreshStages.Enabled = true;

            if (gridView1.DataRowCount > 0)
            {
                // Row 0 is the first row after sorting, so its patient's picture is shown and row
                // is set for the popup.
                row = (QueuingDigest)gridView1.GetRow(0);
                SetPatientPicture(row.PatID);
            }
        }
        /// <summary>
        /// Runs on the UI thread. Because it is async void, an exception from the move or the
        /// refresh surfaces on the UI message loop rather than to a caller.
        /// </summary>
        private async void lblStation_DragDrop(object sender, DragEventArgs e)
        {
            // The scroll position and focused row are captured before the awaits, because the
            // refresh reloads the data. They are restored afterwards.
            int topRow = gridView1.TopRowIndex;
            rowHandle = gridView1.FocusedRowHandle;
            // The sender is one of the station labels FillStations created.
            LabelControl lbl = (LabelControl)sender;

            // The non-empty selection only gates the move. The stage is changed for the focused
            // row alone.
            if (GetSelectedQueue().Any())
            {
                // The station is looked up by the label's text, which is the StationName set in
                // FillStations.
                TQueuingStationList station = TQueuingStationList.Get(new TQueuingStationCriteria { StationName = lbl.Text });
                lStationColor = ColorTranslator.ToOle(Color.White);
                lStationColor = int.Parse(station[0].StationColor);
                var stageID = station[0].StationID;

                // The focused row is moved. It is the row the drag started on, because the press
                // that began the drag also focused it.
                await MoveStageAsync((QueuingDigest)gridView1.GetFocusedRow(), stageID);
                await RefreshDataAsync(true);
            }
            // Restoring by handle keeps the same position in the grid. If the refresh reordered
            // the rows, a different patient may be at that handle.
            gridView1.FocusedRowHandle = rowHandle;
            gridView1.TopRowIndex = topRow;
            gridView1.ClearSelection();
            gridView1.SelectRow(rowHandle);
        }

        /// <summary>
        /// Only drags carrying a GridHitInfo get an effect. Any other data, such as files from
        /// outside, is refused.
        /// </summary>
        private void lblStation_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(GridHitInfo)))
            {
                if (!(e.Data.GetData(typeof(GridHitInfo)) is GridHitInfo))
                {
                    return;
                }
                e.Effect = DragDropEffects.All;
            }
        }

        /// <summary>
        /// MultiSelect is on, so several rows can be returned. Handles with no row are skipped, and
        /// an empty list means nothing is selected.
        /// </summary>
        private List<QueuingDigest> GetSelectedQueue()
        {
            int[] rowHandles = gridView1.GetSelectedRows();
            List<QueuingDigest> items = new List<QueuingDigest>();

            if (rowHandles.Any())
            {
                foreach (int rowHandle in rowHandles)
                {
                    QueuingDigest digest = (QueuingDigest)gridView1.GetRow(rowHandle);

                    if (digest != null)
                    {
                        items.Add(digest);
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Refuses the move in three cases, each shown as a message with no change saved. Otherwise
        /// the appointment is loaded and its stage is changed off the UI thread.
        /// </summary>
        private static async Task MoveStageAsync(QueuingDigest itm, int newStage)
        {
            // Uses the same highest-StationID rule as PopulateGrid to find the checked-out
            // station.
            TQueuingStation checkOutStation = TQueuingStationList.ActiveStations.OrderByDescending(a => a.StationID).First();

            // Stage 1000 marks a patient who is not yet checked in. The Check In popup item shares
            // Id 1000, and BeforePopup compares Stage against 1000.
            if (itm.Stage == 1000)
            {
                MessageBox.Show("Patient Must be Checked In to Move Through the Queue.", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            // At the checked-out station, a TotalTime of "0" is treated as a cancelled or
            // rescheduled appointment. Such a row cannot be moved out.
            if (itm.Stage == checkOutStation.StationID && itm.TotalTime == "0")
            {
                MessageBox.Show("This Appointment has been Cancelled or Rescheduled. Stage cannot be modified.", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            // The same rule applies to moving into the checked-out station. A zero-time
            // appointment cannot be sent there either.
            if (newStage == checkOutStation.StationID && itm.TotalTime == "0")
            {
                MessageBox.Show("This Appointment has been Cancelled or Rescheduled. Stage cannot be modified.", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            // The move runs on a pool thread so the UI thread is not blocked while the appointment
            // is loaded and saved.
            await System.Threading.Tasks.Task.Factory.StartNew(() => TQueuing.MoveStageAfterCheckIn(TQueuing.GetByApptID(itm.ApptID), newStage));

        }

        /// <summary>
        /// Dispatch depends on the item: the two fixed captions are handled first, and any other
        /// item's Id is used as the target StationID. Renaming "Change Details..." or "Check In"
        /// breaks this routing.
        /// </summary>
        private async void barButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            string message = string.Empty;

            // apptID stays 0 until MouseUp lands on a row, so the popup does nothing before a row
            // has been clicked.
            if (apptID != 0)
            {
                // dig is the focused row, while apptID comes from the last mouse-up. Both normally
                // refer to the same clicked row.
                QueuingDigest dig = (QueuingDigest)gridView1.GetFocusedRow();
                // Station items are created with Id = StationID, so the Id doubles as the new
                // stage.
                int stageId = e.Item.Id;

                if (e.Item.Caption == "Change Details...")
                {
                    // The dialog is disposed on return. Change Details skips the refresh that
                    // follows the other branches.
                    using (frmQueueDetails changeDetails = new frmQueueDetails())
                    {
                        changeDetails.SetQueueItem(dig);
                        changeDetails.ShowDialog();
                    }
                }
                else
                {
                    if (e.Item.Caption == "Check In")
                    {
                        // -- Check-In --
                        TAppt appt = TAppt.GetByApptid(apptID);

                        // Check-in is allowed up to and including LateMinutes after the
                        // appointment time. For a 9:00 appointment with 15 late minutes, 9:15
                        // passes and 9:16 is refused. The cast drops any fractional minutes.
                        if (DateTimer.Now <= appt.Dtappt.AddMinutes((int)mdLateTime))
                        {
                            // The merge dialog appears only when online services are on and the
                            // appointment has a patient number. It is shown before check-in.
                            if (TConfig.Current.OnlineServicesSupport && appt.PatsNumber != null)
                            {
                                using (frmMerge frm = new frmMerge(appt.PatsNumber.Value))
                                {
                                    frm.ShowDialog();
                                }
                            }

                            // Check-in itself goes through ScheduleResolver. The birthday handler
                            // must be attached before tAppt_CheckInAppoint runs, or the event will
                            // not be shown.
                            ScheduleResolver resolver = new ScheduleResolver(appt);
                            // Notify User if it is the patient's birthday today
                            resolver.BirthdayToday += (s, p) =>
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(
                                    $"Happy Birthday, {p.PatsFirstName}!",
                                    "Happy Birthday");
                            };
                            // Check-in runs synchronously on the UI thread, unlike stage moves.
                            resolver.tAppt_CheckInAppoint(null);

                        }
                        else
                        {
                            message = string.Format("{0} - Patient is Late. ApptTime: {1} - CheckIn Time: {2}",
                                appt.PatsNumber, Convert.ToString(appt.Dtappt), Convert.ToString(DateTimer.Now));

                            MessageBox.Show("This patient must check in at the front desk. " + Environment.NewLine + message,
                                "", MessageBoxButtons.OK);
                            // A late patient is rejected here, so the data refresh below is
                            // skipped.
                            return;
                        }
                    }
                    else
                    {
                        // The item Id is the target StationID, so the focused row moves to that
                        // station.
                        await MoveStageAsync(dig, stageId);
                    }

                    // Runs after a check-in or a stage move, so the grid shows the new stage.
                    await RefreshDataAsync(true);
                }

            }
        }

        /// <summary>
        /// Runs just before the popup opens, after MouseUp has set row.
        /// </summary>
        private void popupMenu1_BeforePopup(object sender, CancelEventArgs e)
        {
            var popupMenu = (PopupMenu)sender;
            foreach (var item in popupMenu.ItemLinks.OfType<BarButtonItemLink>())
            {
                // Only the Check In item (Id 1000) is toggled here. If no row is under the last
                // click, the loop stops and the item keeps its previous Enabled state.
                if (item.ItemId == 1000)
                {
                    if (row == null)
                    {
                        return;
                    }

                    // Check In is disabled once Stage is above 1000. At exactly 1000 it stays
                    // enabled.
                    if (row.Stage > 1000)
                    {
                        item.Item.Enabled = false;
                    }
                    else
                    {
                        item.Item.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Fires every 20 seconds and forces a reload. The timer keeps ticking while the await is
        /// pending.
        /// </summary>
        private async void tmrRefresh_Tick(object sender, EventArgs e)
        {
            await RefreshDataAsync(true);
        }

        /// <summary>
        /// The digest cache is refreshed first and the bound list is then updated in place.
        /// RefreshDataSource makes the grid redraw from that same list.
        /// </summary>
        private async Task RefreshDataAsync(bool forceUpdate = false)
        {
            // forceUpdate is passed through to DigestManager, and every caller here passes true.
            await DigestManager.Current.RefreshAsync(DigestCriteria.RefreshQueuing(), forceUpdate);
            DigestManager.Current.UpdateQueuingDigestList(_Data);
            gvQueuing.RefreshDataSource();
            // The label and the grid swap visibility on the row count: with zero rows the label
            // shows; with any rows the grid shows.
            lblNoAppts.Visible = gridView1.DataRowCount == 0;
            gvQueuing.Visible = gridView1.DataRowCount > 0;
        }

        /// <summary>
        /// Every Resize event rebuilds the station column, including the one raised when the form
        /// maximizes.
        /// </summary>
        private void frmQueuing_Resize(object sender, EventArgs e)
        {
            FillStations();
        }

        /// <summary>
        /// KeyPreview routes the Ctrl press here before the grid sees it.
        /// </summary>
        private void frmQueuing_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Ctrl with an empty list shows "No Patients Loaded".
            if (e.KeyCode == Keys.ControlKey && _Data.Any() == false)
            {
                XtraMessageBox.Show("No Patients Loaded");
                return;
            }
        }

        /// <summary>
        /// This updates _Data only. The grid itself is not told to redraw here.
        /// </summary>
        internal async void UpdateGrid()
        {
            // A form reached through DefInstance has no list yet, so one is created before it is
            // filled.
            if (_Data == null)
            {
                _Data = new BindingList<QueuingDigest>();
            }
            
            // Forces a refresh of the queuing digests before the list is updated.
            await DigestManager.Current.RefreshAsync(DigestCriteria.RefreshQueuing(), true);
            DigestManager.Current.UpdateQueuingDigestList(_Data);
        }

        /// <summary>
        /// Runs only for the PatsName column, and only changes the font of that cell.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column != PatsName)
            {
                return;
            }

            if (!(gridView1.GetRow(e.RowHandle) is QueuingDigest digest))
            {
                return;
            }

            // Only "Not Here" rows with a scheduled time are considered. Their name turns italic
            // once that time has passed.
            if (digest.StationName != "Not Here" || !digest.ApptTime.HasValue)
            {
                return;
            }
            
            if (digest.ApptTime < DateTimer.Now)
            {

                // A new italic font is made from the current cell font on each draw of a late row.
                Font font = new Font(e.Appearance.Font, FontStyle.Italic);
                e.Appearance.Font = font;
            }
        }

        /// <summary>
        /// Orders the ApptTime column by the full ApptTime value rather than the short display
        /// text. Every other column uses its default sort.
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column != ApptTime)
            {
                return;
            }

            QueuingDigest item1 = (QueuingDigest)e.RowObject1;
            QueuingDigest item2 = (QueuingDigest)e.RowObject2;

            // Two rows with no ApptTime compare as equal.
            if (item1.ApptTime == item2.ApptTime)
            {
                // Equal times give 0. For 8:30 against 9:00, the next branch gives -1, so 8:30
                // sorts first in ascending order.
                e.Result = 0;
            }
            else if (item1.ApptTime < item2.ApptTime)
            {
                e.Result = -1;
            }
            else
            {
                e.Result = 1;
            }

            // Handled tells the grid to use Result instead of its own comparison.
            e.Handled = true;
        }

        /// <summary>
        /// Shows the patient's stored image, or the fallback image when none is stored. Any error
        /// is emailed and the current picture is left in place.
        /// </summary>
        private void SetPatientPicture(int patientId)
        {
            try
            {
                Image result = _fileCabinetService.GetPatientImage(patientId);
                if (result != null)
                {
                    pictureBox1.Image = result;
                    lblNoPicture.Visible = false;
                }
                else
                {
                    // With no stored image, the fallback from ilImages is shown. lblNoPicture is
                    // left as it was.
                    pictureBox1.Image = ilImages.Images[0];
                }
            }
            catch (Exception e)
            {
                // Picture errors are emailed rather than shown, so browsing the queue is not
                // interrupted.
                RTEmailer.SendMail("Error setting the patient's picture in the queue", $"{e.Message}\n\n{e.StackTrace}");
            }
        }

        /// <summary>
        /// Keeps the picture and row in step when the focus moves by keyboard, as MouseUp does for
        /// clicks.
        /// </summary>
        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            // Key values 38 and 40 are Up and Down arrow, the keys that move the focused row.
            if (e.KeyValue == 38 || e.KeyValue == 40)
            {
                row = (QueuingDigest)gridView1.GetFocusedRow();
                SetPatientPicture(row.PatID);
            }
        }

        /// <summary>
        /// The button is created in FillStations and reloads the list the same way as the timer.
        /// </summary>
        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            await RefreshDataAsync(true);
        }
    }
}
