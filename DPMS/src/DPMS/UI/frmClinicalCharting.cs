/*
 * Holds the controls and running state of a DevExpress XtraForm that also implements ISavable; the
 * class is declared partial, so its members can be spread across more than one file. Repeated
 * controls are grouped in SortedList collections keyed by int, so code reaches a label, button,
 * text box, picture box or menu item by its index number rather than by its field name. Treatment
 * plan and treatment history are shown in two grids, the plan grid with banded columns and the
 * history grid with plain ones, and each uses lookup editors for coded columns. Three readonly
 * service fields and a readonly patient field can be assigned only in a field initializer or a
 * constructor, while the boolean and int flags at the end are ordinary mutable state.
 */
using Csla.Core;
using DevExpress.Data;
using DevExpress.XtraTab;
using DPMS.Business.DevExpress;
using DPMS.Business.Personal;
using DPMS.Business.Services.Imaging;
using DPMS.Business.Services.Storage;
using DPMS.Controls.Charting;
using DPMS.Extensions;
using DPMS.SearchPatient;
using Microsoft.Extensions.DependencyInjection;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.OnlineServices;
using DPMS.Business.ToothCharting;
using DPMS.Controls;
using DPMS.UI.Documents;
using DPMS.UI.Utilities;

namespace DPMS.UI
{
    public partial class frmClinicalCharting : DevExpress.XtraEditors.XtraForm, ISavable
    {
        #region "VARIABLES & DEFINITIONS"

        /// <summary>
        /// Components added to this container can be released together by disposing the container
        /// once.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Public, so other classes can set tooltip text through it directly; toolTip2 and toolTip3
        /// further down are separate ToolTip objects, each with its own delay and display settings.
        /// </summary>
        public System.Windows.Forms.ToolTip ToolTip1;

        /// <summary>
        /// SortedList keeps its keys in ascending order, so enumerating it visits the panels by
        /// key, for example keys 2, 0 and 1 come back as 0, 1, 2; adding a key that is already
        /// present throws ArgumentException.
        /// </summary>
        private System.Collections.Generic.SortedList<int, System.Windows.Forms.Panel> frameDetails;

        private DevExpress.XtraEditors.LabelControl lblNotesTitle;

        /// <summary>
        /// Reading a key that is absent through the indexer throws KeyNotFoundException, so code
        /// that may ask for an index not yet added should check with ContainsKey or TryGetValue
        /// first.
        /// </summary>
        private System.Collections.Generic.SortedList<int, DevExpress.XtraEditors.LabelControl> lblNotes;
        /// <summary>
        /// Note labels also held in their own fields; if one of them is also stored in lblNotes,
        /// both references point to the same control, so a change made through either shows on
        /// screen.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl _lblNotes_1;
        private DevExpress.XtraEditors.LabelControl _lblNotes_0;
        private DevExpress.XtraEditors.LabelControl lblRecallStatus;

        /// <summary>
        /// Keyed the same way as lblNotes, with individual recall labels declared beside it.
        /// </summary>
        private System.Collections.Generic.SortedList<int, DevExpress.XtraEditors.LabelControl> lblRecall;
        private DevExpress.XtraEditors.LabelControl _lblRecall_0;
        private DevExpress.XtraEditors.LabelControl _lblRecall_1;
        //PATIENT INFO
        private System.Collections.Generic.SortedList<int, DevExpress.XtraEditors.LabelControl> lblPatData;

        //PATIENT LABEL VARIABLES
        private System.Collections.Generic.SortedList<int, DevExpress.XtraEditors.LabelControl> lblPatDisplay;
        /// <summary>
        /// Caption labels that pair by name with the ...Data labels declared after them.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblGender;
        private DevExpress.XtraEditors.LabelControl lblBirthDate;
        private DevExpress.XtraEditors.LabelControl lblAge;

        private DevExpress.XtraEditors.LabelControl lblGenderData;
        private DevExpress.XtraEditors.LabelControl lblBirthDateData;
        private DevExpress.XtraEditors.LabelControl lblAgeData;
        private DevExpress.XtraEditors.LabelControl lblBP;
        private DevExpress.XtraEditors.LabelControl lblBPData;

        //FINANCIAL INFO

        //FINANCIAL DATA
        private System.Collections.Generic.SortedList<int, DevExpress.XtraEditors.LabelControl> lblFinData;

        //FINANCIAL LABEL VARIABLES
        private System.Collections.Generic.SortedList<int, DevExpress.XtraEditors.LabelControl> lblFinDisplay;

        //TREATMENT PROPOSAL VARIABLES
        public System.Collections.Generic.SortedList<int, DevExpress.XtraEditors.LabelControl> lblTxData;

        //TREATMENT DISPLAY VARIABLES
        private System.Collections.Generic.SortedList<int, DevExpress.XtraEditors.LabelControl> lblTxDisplay;
        /// <summary>
        /// Typed as the IButtonControl interface rather than a concrete button, so any control
        /// implementing it can be stored; code that needs Control members such as Visible or Text
        /// has to cast each entry first.
        /// </summary>
        private System.Collections.Generic.SortedList<int, System.Windows.Forms.IButtonControl> btnAlert;

        /// <summary>
        /// Unlike btnAlert, entries here are typed as SimpleButton, so their DevExpress members are
        /// reachable without a cast.
        /// </summary>
        private System.Collections.Generic.SortedList<int, DevExpress.XtraEditors.SimpleButton> btnAlertGray;

        /// <summary>
        /// Four TextBox fields numbered 1 to 4 are declared next to this collection; the SortedList
        /// itself starts empty and holds only what is added to it.
        /// </summary>
        private System.Collections.Generic.SortedList<int, System.Windows.Forms.TextBox> txtTabBox;
        private System.Windows.Forms.TextBox _txtTabBox_2;
        private System.Windows.Forms.TextBox _txtTabBox_3;

        private System.Windows.Forms.TextBox _txtTabBox_1;
        private System.Windows.Forms.TextBox _txtTabBox_4;
        /// <summary>
        /// Same arrangement as txtTabBox, with PictureBox fields numbered 1 to 4 declared beside
        /// it.
        /// </summary>
        private System.Collections.Generic.SortedList<int, System.Windows.Forms.PictureBox> ImgTabBox;
        private System.Windows.Forms.PictureBox _ImgTabBox_4;
        private System.Windows.Forms.PictureBox _ImgTabBox_1;
        private System.Windows.Forms.PictureBox _ImgTabBox_3;
        private System.Windows.Forms.PictureBox _ImgTabBox_2;
        /// <summary>
        /// Public and not readonly, so other classes can add or remove buttons and can also replace
        /// the whole list; code that kept a reference to the earlier list does not see a
        /// replacement.
        /// </summary>
        public System.Collections.Generic.SortedList<int, SimpleButton> TButton;

        /// <summary>
        /// Menu items keyed by int; with SortedList, inserting or removing near the start shifts
        /// later entries in its internal arrays, so each change costs time in proportion to the
        /// count.
        /// </summary>
        private System.Collections.Generic.SortedList<int, System.Windows.Forms.ToolStripMenuItem> mnu_File_Pats;

        //TOOLBAR MENU ITEMS
        public System.Collections.Generic.SortedList<int, System.Windows.Forms.ToolStripMenuItem> mnu_CoolBar;
        private System.Collections.Generic.SortedList<int, System.Windows.Forms.ToolStripMenuItem> mnu_View_Col;
        /// <summary>
        /// Public like mnu_CoolBar, so other classes can read and change these menu items without
        /// going through the form.
        /// </summary>
        public System.Collections.Generic.SortedList<int, System.Windows.Forms.ToolStripMenuItem> mnu_Dental_Status_Opt;

        private System.Collections.Generic.SortedList<int, System.Windows.Forms.ToolStripMenuItem> mnu_ListBar;
        #endregion

        /// <summary>
        /// DevExpress tab control; the tab pages declared after it are separate fields, so code can
        /// switch pages by reference as well as by the control's tab index.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControlTreatment;
        private DevExpress.XtraTab.XtraTabPage tabPageTreatmentPlan;
        private DevExpress.XtraTab.XtraTabPage tabPageTreatmentHistory;
        /// <summary>
        /// Public grid for the treatment plan; its main view is the banded gvTreatmentPlan.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridChart;
        /// <summary>
        /// In a banded view a column is displayed only while it belongs to a band such as gridBand1
        /// or gridBand2, so adding a column to the view without placing it in a band leaves it
        /// hidden.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvTreatmentPlan;
        /// <summary>
        /// Each column fills from the data property set in its FieldName, not from the name of this
        /// field, so renaming a field here does not change which value the column shows.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn StatusCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TxNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Date;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Procedure;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Tooth;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Surface;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Provider;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Status;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Visit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PropDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RecallDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Amount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ApptDate;
        /// <summary>
        /// Because this field is named Color, the simple name Color inside this class resolves to
        /// the field rather than to System.Drawing.Color, so the drawing type has to be written
        /// with its namespace here.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Color;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ApptID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn VisitNum;
        public System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Panel plnCommands;
        private DevExpress.XtraEditors.SimpleButton btnUndoComplete;
        private DevExpress.XtraEditors.SimpleButton btnDeleteTx;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        /// <summary>
        /// Public history grid; gvTreatmentHistory is a plain GridView, which is why the history
        /// columns are GridColumn without bands.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTreatmentHistory;
        private DevExpress.XtraGrid.Columns.GridColumn historyStatusCode;
        private DevExpress.XtraGrid.Columns.GridColumn historyTxNumber;
        private DevExpress.XtraGrid.Columns.GridColumn historyDate;
        private DevExpress.XtraGrid.Columns.GridColumn historyCode;
        private DevExpress.XtraGrid.Columns.GridColumn historyProcedure;
        private DevExpress.XtraGrid.Columns.GridColumn historyTooth;
        private DevExpress.XtraGrid.Columns.GridColumn historySurface;
        private DevExpress.XtraGrid.Columns.GridColumn historyProvider;
        private DevExpress.XtraGrid.Columns.GridColumn historyStatus;
        private DevExpress.XtraGrid.Columns.GridColumn historyVisit;
        private DevExpress.XtraGrid.Columns.GridColumn historyPropDate;
        private DevExpress.XtraGrid.Columns.GridColumn historyRecallDate;
        private DevExpress.XtraGrid.Columns.GridColumn historyAmount;
        private DevExpress.XtraGrid.Columns.GridColumn historyApptDate;
        private DevExpress.XtraGrid.Columns.GridColumn historyColor;
        public System.Windows.Forms.ToolTip toolTip3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Comments;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DentalReference;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DetailComments;
        /// <summary>
        /// A repository lookup editor is a settings object attached to columns; one can serve
        /// several columns, and a cell whose stored value matches no row of the lookup source shows
        /// the editor's NullText instead of a display value.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit historyCodeLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit historyProcedureLookUpEdit;
        /// <summary>
        /// A ContextMenuStrip opens on right-click over any control whose ContextMenuStrip property
        /// refers to it; the menu items declared after it are separate fields that can be shown,
        /// hidden or enabled on their own.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip treatmentPlan;
        private System.Windows.Forms.ToolStripMenuItem printTreatment;
        private System.Windows.Forms.ToolStripMenuItem generateEstimate;
        private System.Windows.Forms.ToolStripMenuItem preAuthNumber;
        private System.Windows.Forms.ToolStripMenuItem markedAsPreExisting;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn IsEstimate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit historyProviderLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit historyApptDateLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit historyStatusLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit historyRecallDateLookUpEdit;
        private System.Windows.Forms.ToolStripMenuItem amendNotes;
        private System.Windows.Forms.ToolStripMenuItem viewNotes;
        private System.Windows.Forms.ToolStripMenuItem editTreatment;
        private System.Windows.Forms.ToolStripMenuItem voidTreatment;
        /// <summary>
        /// Comment views are GridView instances separate from the plan and history views, so their
        /// columns and settings are set apart from those grids.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvComments;
        private DevExpress.XtraGrid.Columns.GridColumn ChildTxComments;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit treatmentCodeLookupEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit treatmentProcedureLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit treatmentProviderLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit treatmentStatusLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit tcApptDateLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistoryComments;
        private DevExpress.XtraGrid.Columns.GridColumn HistoryComments;
        private DevExpress.XtraGrid.Columns.GridColumn columnDtmodfd;
        /// <summary>
        /// Command buttons for the plan and notes; each is a separate field, so enabling or hiding
        /// one leaves the others unchanged.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnScheduleAppt;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnDeclined;
        private DevExpress.XtraEditors.SimpleButton btnUnscheduled;
        private DevExpress.XtraEditors.SimpleButton btnAddNewPlan;
        private DevExpress.XtraEditors.SimpleButton btnEditPlan;
        private DevExpress.XtraEditors.SimpleButton btnPropose;
        private DevExpress.XtraEditors.SimpleButton btnNewNotes;
        private DevExpress.XtraEditors.SimpleButton btnEditNotes;
        private DevExpress.XtraEditors.SimpleButton btnViewNotes;
        private DevExpress.XtraEditors.SimpleButton btnArchive;
        private DevExpress.XtraEditors.SimpleButton btnCompleted;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private XtraTabPage tabToothChart;
        private DevExpress.XtraEditors.SimpleButton btnTCFuture;
        private DevExpress.XtraEditors.SimpleButton btnTCCurrent;
        private DevExpress.XtraEditors.SimpleButton btnTCShowAll;
        private DevExpress.XtraEditors.SimpleButton btnTCPermanent;
        private DevExpress.XtraEditors.SimpleButton btnTCPrimary;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.SimpleButton btnTCRotatePlus;
        private DevExpress.XtraEditors.SimpleButton btnTCLabialTipPlus;
        private DevExpress.XtraEditors.SimpleButton btnTCRotateMinus;
        private DevExpress.XtraEditors.SimpleButton btnTCLabialTipMinus;
        private DevExpress.XtraEditors.SimpleButton btnTCMesialTipPlus;
        private DevExpress.XtraEditors.SimpleButton btnTCMesialTipMinus;
        private DevExpress.XtraEditors.SimpleButton btnTCLabialPlus;
        private DevExpress.XtraEditors.SimpleButton btnTCLabialMinus;
        private DevExpress.XtraEditors.SimpleButton btnTCOcclusalPlus;
        private DevExpress.XtraEditors.SimpleButton btnTCOcclusalMinus;
        private DevExpress.XtraEditors.SimpleButton btnTCMesialPlus;
        private DevExpress.XtraEditors.SimpleButton btnTCMesialMinus;
        private DevExpress.XtraEditors.SimpleButton btnTCMissing;
        private DevExpress.XtraEditors.SimpleButton btnTCNotMissing;
        private DevExpress.XtraEditors.SimpleButton btnTCSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnTCSelectNone;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private System.Windows.Forms.ToolStripMenuItem mnuTxNumber;
        private System.Windows.Forms.ToolStripSeparator mnuTxnumberSeparator;
        private DevExpress.XtraEditors.GroupControl grpTxEntry;
        private DevExpress.XtraEditors.SimpleButton btnTxEntry;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        /// <summary>
        /// For a DevExpress RadioGroup, SelectedIndex is -1 while its EditValue matches none of its
        /// items, so code reading the choice must allow for no selection.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        private DevExpress.XtraEditors.RadioGroup radioGroup6;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.XtraEditors.RadioGroup radioGroup5;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.RadioGroup radioGroup3;
        private DevExpress.XtraEditors.RadioGroup radioGroup4;
        private DevExpress.XtraEditors.GroupControl groupControl14;
        private DevExpress.XtraEditors.RadioGroup radioGroup8;
        private DPMS.Controls.Charting.TxEntryChart tcChart;
        private SimpleButton btnToggleFracture;
        private SimpleButton btnToggleLoose;
        private SimpleButton btnToggleWatch;
        /// <summary>
        /// Three independent CheckEdit boxes; each holds its own Checked value, and setting one
        /// does not change the other two.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkShowPreExisting;
        private DevExpress.XtraEditors.CheckEdit chkShowTxHistory;
        private DevExpress.XtraEditors.CheckEdit chkShowTxPlan;
        /// <summary>
        /// Controls bound to this BindingSource show its current item, so changing its DataSource
        /// or Position changes what those controls display.
        /// </summary>
        private BindingSource bsTxEntry;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcQuadrant;
        private DevExpress.XtraGrid.Columns.GridColumn gcHistoryQuadrant;
        private DevExpress.XtraEditors.SimpleButton btnAddSnapshotToFileCabinet;
        private DevExpress.XtraGrid.Columns.GridColumn historyDate2;
        private SimpleButton btnNotePrint;
        private LabelControl lblSecondaryInsurance;
        private LabelControl lblSecondaryInsurance_Name;
        private LabelControl lblPrimaryInsurance;
        private LabelControl lblPrimaryInsurance_Name;
        /// <summary>
        /// Readonly references to the file cabinet, file cabinet file and image services; once the
        /// constructor finishes they cannot be pointed elsewhere, though the objects they refer to
        /// may still change state.
        /// </summary>
        private readonly DPMS.Business.Services.Storage.IFileCabinetService _fileCabinetService;
        private readonly DPMS.Business.Services.Storage.IFileCabinetFileService _fileCabinetFileService;
        private readonly DPMS.Business.Services.Imaging.IImageService _imageService;
        /// <summary>
        /// Static, so a single value is shared by every instance of this form in the process and
        /// survives after one instance closes; null means no index has been stored yet.
        /// </summary>
        private static int? _LastTabPageIndex;
        /// <summary>
        /// Not readonly, unlike _pat, so the current entry object can be swapped for another while
        /// the form is open.
        /// </summary>
        private DPMS.Business.ToothCharting.TxEntry _TxEntry;
        private bool mnu_View_Detail;
        /// <summary>
        /// Declared as an int rather than a bool, so it can hold more than two values; it starts at
        /// 0 until assigned.
        /// </summary>
        private int _currentScreen;
        /// <summary>
        /// These flags start false when the form is created and stay false until code sets them.
        /// </summary>
        private bool _inFront;
        private bool _isChartLoading;
        private bool _isFinancialLoaded;
        /// <summary>
        /// Readonly fixes only which TPat object the form refers to; the patient object itself can
        /// still be changed through this reference.
        /// </summary>
        private readonly DPMS.Business.Personal.TPat _pat;
        /// <summary>
        /// Public and writable, so code outside the form can change this value directly; it starts
        /// at 0.
        /// </summary>
        public int _formLoading;
    }
}
