/*
 * Builds the treatment plan entry window for one patient. The constructor makes a
 * TreatmentController for that patient and binds the procedure grid, the grid of procedures to add
 * and the provider box to it. It then indexes the chart controls by number in four dictionaries.
 * Teeth, ToothLabels, ChildToothLabels and SurfaceDictionary are filled first, because
 * LinkClickEvent and FillTeeth only walk what those dictionaries already hold. Macro buttons are
 * made one per active macro and kept in MacroButtonList by macro number. Only buttons whose
 * procedure code is found get a tooltip, an image and a click handler, so the order of calls in
 * the constructor matters.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Security.Authentication;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using DPMS.Controls;
using DPMS.Controls.MemoEdits;
using DPMS.Controls.TextEdits;
using DPMS.Extensions;
using DPMS.Security;
using NLog;
using Pritavik.Db.MelvaLor;
using Csla.OSI.Data;
using Pritavik.Lib.PaymentGateway;
using DevExpress.XtraPrinting;
using DPMS.Signature;

namespace DPMS.UI
{
	public partial class frmTreatmentEntry : DevExpress.XtraEditors.XtraForm
	{

        private bool _FromSearch;
        /// <summary>
        /// Readonly and set once in the constructor for the chosen patient. The two grids, the
        /// provider box and bsTreatmentController are all pointed at this one instance there, and
        /// those bindings stay valid for the form's lifetime because it cannot be replaced.
        /// </summary>
        private readonly TreatmentController controller;

        /// <summary>
        /// Maps tooth numbers 1 to 32 to the peTooth_ picture editors. It is filled by
        /// CreateTeethDictionary and walked by FillTeeth and LinkClickEvent.
        /// </summary>
        private readonly Dictionary<int, PictureEdit> Teeth =
            new Dictionary<int, PictureEdit>();

        /// <summary>
        /// Numbered tooth labels keyed 1 to 32, the same keys as Teeth, so a label and its tooth
        /// picture can be reached from one number.
        /// </summary>
        private readonly Dictionary<int, LabelControl> ToothLabels =
            new Dictionary<int, LabelControl>();

        /// <summary>
        /// Lettered labels keyed by the tooth number they are paired with: A to J on 4 to 13 and K
        /// to T on 20 to 29, twenty entries in all.
        /// </summary>
        private readonly Dictionary<int, LabelControl> ChildToothLabels =
            new Dictionary<int, LabelControl>();

        /// <summary>
        /// Surface check boxes keyed by the single-bit values 1, 2, 4, 8, 16, 32 and 64.
        /// </summary>
        private readonly Dictionary<int, CheckEdit> SurfaceDictionary =
            new Dictionary<int, CheckEdit>();

        /// <summary>
        /// Starts as key 0 with false. Because Teeth keys run from 1 to 32, key 0 matches no tooth
        /// at first.
        /// </summary>
        private KeyValuePair<int, bool> PreviousToothIndex;

        /// <summary>
        /// Replaced by an empty list in the constructor, so it starts empty rather than null.
        /// </summary>
        private List<TDentalTreatmentPlan> _ListTreatments;

        /// <summary>
        /// Field initialisers run before the constructor body, so this copy of the active macros is
        /// taken once, when the form is created. SetupMacroButtonList and SetUpMacro both walk this
        /// same copy.
        /// </summary>
        private List<TDentalMacro> MacroList = TDentalMacroList.ActiveMacros.ToList();

        /// <summary>
        /// Keyed by each macro's MacroButton number. SortedList.Add throws ArgumentException if two
        /// active macros share a number, and that would abort construction.
        /// </summary>
        private SortedList<int, SimpleButton> MacroButtonList = new SortedList<int, SimpleButton>();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdProcedure;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProcedure;
        private System.Windows.Forms.BindingSource bsTreatmentController;
        private System.Windows.Forms.BindingSource bsProcCodes;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureCodeDesc;
        private DevExpress.XtraEditors.GroupControl gcChart;
        private DPMS.Controls.TextEdits.MoneyEdit txtAmount;
        private DevExpress.XtraEditors.LabelControl lblEntryDate;
        private DevExpress.XtraEditors.LabelControl lblServiceDate;
        private DevExpress.XtraEditors.LabelControl lblProvider;
        private DevExpress.XtraEditors.LabelControl lblFee;
        private DevExpress.XtraEditors.GroupControl frameDental;
        private DevExpress.XtraEditors.GroupControl gcComments;
        private DPMS.Controls.MemoEdits.TemplateMemoEdit txtComments;
        private DevExpress.XtraEditors.GroupControl gcSurface;
        private System.Windows.Forms.ImageList ilTooth;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.PictureBox _picTooth_4;
        private System.Windows.Forms.PictureBox _picTooth_5;
        private System.Windows.Forms.PictureBox _picTooth_6;
        private System.Windows.Forms.PictureBox _picTooth_7;
        private System.Windows.Forms.PictureBox _picTooth_8;
        private System.Windows.Forms.PictureBox _picTooth_15;
        private System.Windows.Forms.PictureBox _picTooth_14;
        private System.Windows.Forms.PictureBox _picTooth_13;
        private System.Windows.Forms.PictureBox _picTooth_12;
        private System.Windows.Forms.PictureBox _picTooth_11;
        private System.Windows.Forms.PictureBox _picTooth_10;
        private System.Windows.Forms.PictureBox _picTooth_9;
        private System.Windows.Forms.PictureBox _picTooth_16;
        private System.Windows.Forms.PictureBox _picTooth_1;
        private System.Windows.Forms.PictureBox _picTooth_2;
        private System.Windows.Forms.PictureBox _picTooth_3;
        private System.Windows.Forms.PictureBox _picTooth_24;
        private System.Windows.Forms.PictureBox _picTooth_23;
        private System.Windows.Forms.PictureBox _picTooth_22;
        private System.Windows.Forms.PictureBox _picTooth_21;
        private System.Windows.Forms.PictureBox _picTooth_20;
        private System.Windows.Forms.PictureBox _picTooth_19;
        private System.Windows.Forms.PictureBox _picTooth_18;
        private System.Windows.Forms.PictureBox _picTooth_17;
        private System.Windows.Forms.PictureBox _picTooth_32;
        private System.Windows.Forms.PictureBox _picTooth_31;
        private System.Windows.Forms.PictureBox _picTooth_30;
        private System.Windows.Forms.PictureBox _picTooth_29;
        private System.Windows.Forms.PictureBox _picTooth_28;
        private System.Windows.Forms.PictureBox _picTooth_27;
        private System.Windows.Forms.PictureBox _picTooth_26;
        private System.Windows.Forms.PictureBox _picTooth_25;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.PictureBox _picLightTooth_1;
        private System.Windows.Forms.PictureBox _picLightTooth_2;
        private System.Windows.Forms.PictureBox _picLightTooth_3;
        private System.Windows.Forms.PictureBox _picLightTooth_4;
        private System.Windows.Forms.PictureBox _picLightTooth_5;
        private System.Windows.Forms.PictureBox _picLightTooth_6;
        private System.Windows.Forms.PictureBox _picLightTooth_7;
        private System.Windows.Forms.PictureBox _picLightTooth_8;
        private System.Windows.Forms.PictureBox _picLightTooth_9;
        private System.Windows.Forms.PictureBox _picLightTooth_10;
        private System.Windows.Forms.PictureBox _picLightTooth_11;
        private System.Windows.Forms.PictureBox _picLightTooth_19;
        private System.Windows.Forms.PictureBox _picLightTooth_12;
        private System.Windows.Forms.PictureBox _picLightTooth_32;
        private System.Windows.Forms.PictureBox _picLightTooth_13;
        private System.Windows.Forms.PictureBox _picLightTooth_31;
        private System.Windows.Forms.PictureBox _picLightTooth_14;
        private System.Windows.Forms.PictureBox _picLightTooth_30;
        private System.Windows.Forms.PictureBox _picLightTooth_15;
        private System.Windows.Forms.PictureBox _picLightTooth_29;
        private System.Windows.Forms.PictureBox _picLightTooth_16;
        private System.Windows.Forms.PictureBox _picLightTooth_28;
        private System.Windows.Forms.PictureBox _picLightTooth_27;
        private System.Windows.Forms.PictureBox _picLightTooth_26;
        private System.Windows.Forms.PictureBox _picLightTooth_25;
        private System.Windows.Forms.PictureBox _picLightTooth_24;
        private System.Windows.Forms.PictureBox _picLightTooth_23;
        private System.Windows.Forms.PictureBox _picLightTooth_22;
        private System.Windows.Forms.PictureBox _picLightTooth_21;
        private System.Windows.Forms.PictureBox _picLightTooth_20;
        private System.Windows.Forms.PictureBox _picLightTooth_18;
        private System.Windows.Forms.PictureBox _picLightTooth_17;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.PictureBox _picColorTooth_17;
        private System.Windows.Forms.PictureBox _picColorTooth_18;
        private System.Windows.Forms.PictureBox _picColorTooth_19;
        private System.Windows.Forms.PictureBox _picColorTooth_1;
        private System.Windows.Forms.PictureBox _picColorTooth_20;
        private System.Windows.Forms.PictureBox _picColorTooth_21;
        private System.Windows.Forms.PictureBox _picColorTooth_22;
        private System.Windows.Forms.PictureBox _picColorTooth_23;
        private System.Windows.Forms.PictureBox _picColorTooth_2;
        private System.Windows.Forms.PictureBox _picColorTooth_24;
        private System.Windows.Forms.PictureBox _picColorTooth_25;
        private System.Windows.Forms.PictureBox _picColorTooth_26;
        private System.Windows.Forms.PictureBox _picColorTooth_27;
        private System.Windows.Forms.PictureBox _picColorTooth_3;
        private System.Windows.Forms.PictureBox _picColorTooth_28;
        private System.Windows.Forms.PictureBox _picColorTooth_29;
        private System.Windows.Forms.PictureBox _picColorTooth_30;
        private System.Windows.Forms.PictureBox _picColorTooth_31;
        private System.Windows.Forms.PictureBox _picColorTooth_4;
        private System.Windows.Forms.PictureBox _picColorTooth_32;
        private System.Windows.Forms.PictureBox _picColorTooth_5;
        private System.Windows.Forms.PictureBox _picColorTooth_6;
        private System.Windows.Forms.PictureBox _picColorTooth_7;
        private System.Windows.Forms.PictureBox _picColorTooth_8;
        private System.Windows.Forms.PictureBox _picColorTooth_9;
        private System.Windows.Forms.PictureBox _picColorTooth_10;
        private System.Windows.Forms.PictureBox _picColorTooth_11;
        private System.Windows.Forms.PictureBox _picColorTooth_12;
        private System.Windows.Forms.PictureBox _picColorTooth_13;
        private System.Windows.Forms.PictureBox _picColorTooth_14;
        private System.Windows.Forms.PictureBox _picColorTooth_15;
        private System.Windows.Forms.PictureBox _picColorTooth_16;
        /// <summary>
        /// The peTooth_ editors are the controls CreateTeethDictionary keys 1 to 32 by their
        /// suffix, and FillTeeth sets their images from ilTooth.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit peTooth_1;
        private System.Windows.Forms.ImageList ilLightTooth;
        private System.Windows.Forms.ImageList ilColorTooth;
        private DevExpress.XtraEditors.PictureEdit peTooth_2;
        private DevExpress.XtraEditors.PictureEdit peTooth_3;
        private DevExpress.XtraEditors.PictureEdit peTooth_4;
        private DevExpress.XtraEditors.PictureEdit peTooth_5;
        private DevExpress.XtraEditors.PictureEdit peTooth_6;
        private DevExpress.XtraEditors.PictureEdit peTooth_7;
        private DevExpress.XtraEditors.PictureEdit peTooth_8;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.PictureEdit peTooth_17;
        private DevExpress.XtraEditors.PictureEdit peTooth_18;
        private DevExpress.XtraEditors.PictureEdit peTooth_24;
        private DevExpress.XtraEditors.PictureEdit peTooth_19;
        private DevExpress.XtraEditors.PictureEdit peTooth_23;
        private DevExpress.XtraEditors.PictureEdit peTooth_20;
        private DevExpress.XtraEditors.PictureEdit peTooth_22;
        private DevExpress.XtraEditors.PictureEdit peTooth_21;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.PictureEdit peTooth_25;
        private DevExpress.XtraEditors.PictureEdit peTooth_26;
        private DevExpress.XtraEditors.PictureEdit peTooth_32;
        private DevExpress.XtraEditors.PictureEdit peTooth_27;
        private DevExpress.XtraEditors.PictureEdit peTooth_31;
        private DevExpress.XtraEditors.PictureEdit peTooth_28;
        private DevExpress.XtraEditors.PictureEdit peTooth_30;
        private DevExpress.XtraEditors.PictureEdit peTooth_29;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.PictureEdit peTooth_9;
        private DevExpress.XtraEditors.PictureEdit peTooth_10;
        private DevExpress.XtraEditors.PictureEdit peTooth_16;
        private DevExpress.XtraEditors.PictureEdit peTooth_11;
        private DevExpress.XtraEditors.PictureEdit peTooth_15;
        private DevExpress.XtraEditors.PictureEdit peTooth_12;
        private DevExpress.XtraEditors.PictureEdit peTooth_14;
        private DevExpress.XtraEditors.PictureEdit peTooth_13;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// The numbered lblTooth_ labels go into ToothLabels under their number, and the lettered
        /// ones go into ChildToothLabels under a tooth number, so both label sets share the key
        /// space of Teeth.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTooth_1;
        private DevExpress.XtraEditors.LabelControl lblTooth_M;
        private DevExpress.XtraEditors.LabelControl lblTooth_N;
        private DevExpress.XtraEditors.LabelControl lblTooth_O;
        private DevExpress.XtraEditors.LabelControl lblTooth_K;
        private DevExpress.XtraEditors.LabelControl lblTooth_L;
        private DevExpress.XtraEditors.LabelControl lblTooth_25;
        private DevExpress.XtraEditors.LabelControl lblTooth_26;
        private DevExpress.XtraEditors.LabelControl lblTooth_27;
        private DevExpress.XtraEditors.LabelControl lblTooth_28;
        private DevExpress.XtraEditors.LabelControl lblTooth_32;
        private DevExpress.XtraEditors.LabelControl lblTooth_31;
        private DevExpress.XtraEditors.LabelControl lblTooth_30;
        private DevExpress.XtraEditors.LabelControl lblTooth_29;
        private DevExpress.XtraEditors.LabelControl lblTooth_T;
        private DevExpress.XtraEditors.LabelControl lblTooth_S;
        private DevExpress.XtraEditors.LabelControl lblTooth_R;
        private DevExpress.XtraEditors.LabelControl lblTooth_Q;
        private DevExpress.XtraEditors.LabelControl lblTooth_P;
        private DevExpress.XtraEditors.LabelControl lblTooth_17;
        private DevExpress.XtraEditors.LabelControl lblTooth_18;
        private DevExpress.XtraEditors.LabelControl lblTooth_19;
        private DevExpress.XtraEditors.LabelControl lblTooth_24;
        private DevExpress.XtraEditors.LabelControl lblTooth_23;
        private DevExpress.XtraEditors.LabelControl lblTooth_22;
        private DevExpress.XtraEditors.LabelControl lblTooth_21;
        private DevExpress.XtraEditors.LabelControl lblTooth_20;
        private DevExpress.XtraEditors.LabelControl lblTooth_F;
        private DevExpress.XtraEditors.LabelControl lblTooth_G;
        private DevExpress.XtraEditors.LabelControl lblTooth_H;
        private DevExpress.XtraEditors.LabelControl lblTooth_I;
        private DevExpress.XtraEditors.LabelControl lblTooth_J;
        private DevExpress.XtraEditors.LabelControl lblTooth_9;
        private DevExpress.XtraEditors.LabelControl lblTooth_10;
        private DevExpress.XtraEditors.LabelControl lblTooth_11;
        private DevExpress.XtraEditors.LabelControl lblTooth_12;
        private DevExpress.XtraEditors.LabelControl lblTooth_16;
        private DevExpress.XtraEditors.LabelControl lblTooth_15;
        private DevExpress.XtraEditors.LabelControl lblTooth_14;
        private DevExpress.XtraEditors.LabelControl lblTooth_13;
        private DevExpress.XtraEditors.LabelControl lblTooth_E;
        private DevExpress.XtraEditors.LabelControl lblTooth_D;
        private DevExpress.XtraEditors.LabelControl lblTooth_C;
        private DevExpress.XtraEditors.LabelControl lblTooth_B;
        private DevExpress.XtraEditors.LabelControl lblTooth_A;
        private DevExpress.XtraEditors.LabelControl lblTooth_8;
        private DevExpress.XtraEditors.LabelControl lblTooth_2;
        private DevExpress.XtraEditors.LabelControl lblTooth_3;
        private DevExpress.XtraEditors.LabelControl lblTooth_4;
        private DevExpress.XtraEditors.LabelControl lblTooth_5;
        private DevExpress.XtraEditors.LabelControl lblTooth_6;
        private DevExpress.XtraEditors.LabelControl lblTooth_7;
        private DevExpress.XtraEditors.TextEdit txtToothChart;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton cmdSearch;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        /// <summary>
        /// Its list source is set to controller.DocsList in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cboProvider;
        private System.Windows.Forms.BindingSource bsProvider;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        /// <summary>
        /// Its tab headers are hidden in the constructor, so the page that shows can only be
        /// changed by code.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabAddEdit;
        private DevExpress.XtraTab.XtraTabPage tabAdd2;
        private DevExpress.XtraEditors.SimpleButton cmdSave;
        private DevExpress.XtraEditors.SimpleButton cmdAdd;
        private DevExpress.XtraEditors.SimpleButton cmdRemoveAll;
        private DevExpress.XtraEditors.SimpleButton cmdRemove;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.SimpleButton cmdEditTx;
        private DevExpress.XtraEditors.SimpleButton cmdSaveComplete;
        private DevExpress.XtraEditors.SimpleButton cmdClear;
        private DevExpress.XtraTab.XtraTabPage tabEdit;
        private DevExpress.XtraEditors.SimpleButton cmdSaveEditExit;
        private DevExpress.XtraEditors.SimpleButton cmdEditExit;
        private DevExpress.XtraEditors.SimpleButton cmdSaveEditComplete;
        private DevExpress.XtraEditors.SimpleButton cmdSaveEdit;
        private DevExpress.XtraEditors.SimpleButton cmdCancelEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl gcMacro;
        private DevExpress.XtraGrid.GridControl grdTreatment;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTreatment;
        /// <summary>
        /// SurfaceDictionary keys these boxes by bit value, not by suffix; for example,
        /// _chkSurface_4 is 1 and _chkSurface_2 is 64.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit _chkSurface_6;
        private DevExpress.XtraEditors.CheckEdit _chkSurface_7;
        private DevExpress.XtraEditors.CheckEdit _chkSurface_5;
        private DevExpress.XtraEditors.CheckEdit _chkSurface_4;
        private DevExpress.XtraEditors.CheckEdit _chkSurface_3;
        private DevExpress.XtraEditors.CheckEdit _chkSurface_2;
        private DevExpress.XtraEditors.CheckEdit _chkSurface_1;
        private System.Windows.Forms.BindingSource bsProcedureToAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureCodeID;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureCodeDesc1;
        private DevExpress.XtraGrid.Columns.GridColumn colTooth;
        private DevExpress.XtraGrid.Columns.GridColumn colSurface;
        private DevExpress.XtraGrid.Columns.GridColumn colProvider;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colComments;
        private DevExpress.XtraGrid.Columns.GridColumn colSurfaceID;
        private DevExpress.XtraGrid.Columns.GridColumn colProviderID;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEntryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colTxNumber;
        private DPMS.Controls.TextEdits.RepositoryItemMoneyEdit repositoryItemMoneyEdit1;
        private System.Windows.Forms.Label Line1;
        private System.Windows.Forms.Label _hLine_1;
        private System.Windows.Forms.Panel pnlChart;
        /// <summary>
        /// Each generated macro button copies this button's Size, so all macro buttons in flowMacro
        /// match it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton cmdMacro;
        /// <summary>
        /// Holds the generated macro buttons. As a flow panel, it lays them out in the order they
        /// are added.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowMacro;
        private DevExpress.XtraEditors.DateEdit deServiceDate;
        private DevExpress.XtraEditors.DateEdit deEntryDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkSupernumerary;

        /// <summary>
        /// Private, so instances come only from inside this class. A null Patient falls back to the
        /// main form's current patient, and isClinicalCall is handed to the controller as
        /// IsFromClinical.
        /// </summary>
        private frmTreatmentEntry(TPat Patient = null, bool isClinicalCall = false)
            : base()
        {
            // The steps below read control fields such as grdProcedure, cboProvider and
            // tabAddEdit, so this call runs before them.
            InitializeComponent();

            var pat = Patient == null
                ? frmMain.DefInstance.CurrentPatient
                : Patient;
                
            controller = new TreatmentController(pat) { IsFromClinical = isClinicalCall };
            // With the headers hidden, users cannot pick a page of tabAddEdit themselves.
            tabAddEdit.ShowTabHeader = DefaultBoolean.False;

            // Mono's BindingSource drops a DataMember set before its DataSource (the designer's order), so the
            // lists are bound to the controller's members by their grids and the provider box.
            grdProcedure.DataSource = controller;
            // The member names are plain strings. Renaming ProcCodes or ProcCodesToAdd on the
            // controller would break these bindings with no compile error.
            grdProcedure.DataMember = "ProcCodes";
            grdTreatment.DataSource = controller;
            grdTreatment.DataMember = "ProcCodesToAdd";
            // The provider box takes DocsList directly, not through bsProvider.
            cboProvider.Properties.DataSource = controller.DocsList;
            // Anything bound through bsTreatmentController therefore sees the same controller
            // instance as the two grids.
            bsTreatmentController.DataSource = controller;

            PreviousToothIndex = new KeyValuePair<int, bool>(0, false);
            _ListTreatments = new List<TDentalTreatmentPlan>();

            // Runs before FillTeeth, which indexes ilTooth by tooth number.
            FillTeethImageList();
            // The four dictionaries must be filled before LinkClickEvent. That method only wires
            // handlers onto controls the dictionaries already hold, so running it earlier would
            // leave every click unwired.
            CreateTeethDictionary();
            CreateToothLabelsDictionary();
            CreateChildToothLabelsDictionary();
            CreateSurfaceDictionary();
            // Needs Teeth filled, since it walks that dictionary.
            FillTeeth();
            LinkClickEvent();
            // Must come before SetUpMacro. SetUpMacro indexes MacroButtonList by macro number and
            // would throw KeyNotFoundException for any macro without a button.
            SetupMacroButtonList();
            SetUpMacro();
            // Built from the resolved pat, so when no patient is passed the title shows the
            // fallback patient's name.
            this.Text = $"Treatment Plan Entry - {pat.PatsFirstName} {pat.PatsLastName}";
        }

        /// <summary>
        /// Creates one bare button per macro in MacroList, in list order, inside flowMacro;
        /// SetUpMacro adds the images, tooltips and click handlers afterwards. Each button stores
        /// its MacroButton number in Tag, so one shared click handler can tell the buttons apart.
        /// An empty MacroList makes no buttons.
        /// </summary>
        private void SetupMacroButtonList()
        {
            foreach (var item in MacroList)
            {
                SimpleButton btn = new SimpleButton();
                // The visible order of buttons in flowMacro follows MacroList, not the sorted keys
                // of MacroButtonList.
                btn.Parent = flowMacro;
                btn.ImageLocation = ImageLocation.TopCenter;
                btn.Size = cmdMacro.Size;
                btn.Tag = item.MacroButton;
                // With TabStop off, the Tab key skips the macro buttons.
                btn.TabStop = false;
                this.flowMacro.Controls.Add(btn);
                // A repeated MacroButton number throws here. By then the button has already been
                // placed in flowMacro.
                this.MacroButtonList.Add(item.MacroButton, btn);
            }
        }

        /// <summary>
        /// Looks up each macro's procedure code in TInsProcCodeList.All by ProcedureID. When a code
        /// is found, the macro's button gets the code's description as its tooltip, an image from
        /// the main form's ilMacro list and the macro_Click handler. A macro whose procedure is not
        /// found keeps its bare button, which then has no handler from this method.
        /// </summary>
        private void SetUpMacro()
        {
            foreach (var item in MacroList)
            {
                // FirstOrDefault returns null when nothing matches, and if several codes share the
                // ID only the first is used.
                var proccode = TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCodeID == item.ProcedureID);
                if (proccode != null)
                {
                    MacroButtonList[item.MacroButton].ToolTip = proccode.ProcedureCodeDesc;
                    // MacroPic is cast to an int index into ilMacro. A value past the end of that
                    // list throws ArgumentOutOfRangeException and stops the form from opening.
                    MacroButtonList[item.MacroButton].Image = frmMain.DefInstance.ilMacro.Images[(int)item.MacroPic];

                    // Each call adds a subscription, so running SetUpMacro a second time would
                    // make macro_Click run twice per click.
                    MacroButtonList[item.MacroButton].Click += this.macro_Click;
                }
            }
        }
        /// <summary>
        /// Gives each surface box a distinct power of two, so any set of checked boxes can be
        /// summed into one value from 0 to 127 without two sets colliding. For example,
        /// _chkSurface_1 and _chkSurface_3 checked give 16 + 2 = 18.
        /// </summary>
        private void CreateSurfaceDictionary()
        {
            SurfaceDictionary.Add(16, _chkSurface_1);
            SurfaceDictionary.Add(64, _chkSurface_2);
            SurfaceDictionary.Add(2, _chkSurface_3);
            SurfaceDictionary.Add(1, _chkSurface_4);
            SurfaceDictionary.Add(8, _chkSurface_5);
            SurfaceDictionary.Add(32, _chkSurface_6);
            SurfaceDictionary.Add(4, _chkSurface_7);
        }


        /// <summary>
        /// Keys the twenty lettered labels by tooth number: A to J run over 4 to 13 and K to T over
        /// 20 to 29, so a click on lblTooth_K resolves to 20. Keys 1 to 3, 14 to 19 and 30 to 32
        /// have no lettered label, and Dictionary.Add would throw on any key entered twice.
        /// </summary>
        private void CreateChildToothLabelsDictionary()
        {
            ChildToothLabels.Add(4, lblTooth_A);
            ChildToothLabels.Add(5, lblTooth_B);
            ChildToothLabels.Add(6, lblTooth_C);
            ChildToothLabels.Add(7, lblTooth_D);
            ChildToothLabels.Add(8, lblTooth_E);
            ChildToothLabels.Add(9, lblTooth_F);
            ChildToothLabels.Add(10, lblTooth_G);
            ChildToothLabels.Add(11, lblTooth_H);
            ChildToothLabels.Add(12, lblTooth_I);
            ChildToothLabels.Add(13, lblTooth_J);
            ChildToothLabels.Add(20, lblTooth_K);
            ChildToothLabels.Add(21, lblTooth_L);
            ChildToothLabels.Add(22, lblTooth_M);
            ChildToothLabels.Add(23, lblTooth_N);
            ChildToothLabels.Add(24, lblTooth_O);
            ChildToothLabels.Add(25, lblTooth_P);
            ChildToothLabels.Add(26, lblTooth_Q);
            ChildToothLabels.Add(27, lblTooth_R);
            ChildToothLabels.Add(28, lblTooth_S);
            ChildToothLabels.Add(29, lblTooth_T);
        }

        /// <summary>
        /// One entry per numbered label, keyed by the label's suffix, matching the Teeth keys one
        /// for one.
        /// </summary>
        private void CreateToothLabelsDictionary()
        {
            ToothLabels.Add(1, lblTooth_1);
            ToothLabels.Add(2, lblTooth_2);
            ToothLabels.Add(3, lblTooth_3);
            ToothLabels.Add(4, lblTooth_4);
            ToothLabels.Add(5, lblTooth_5);
            ToothLabels.Add(6, lblTooth_6);
            ToothLabels.Add(7, lblTooth_7);
            ToothLabels.Add(8, lblTooth_8);
            ToothLabels.Add(9, lblTooth_9);
            ToothLabels.Add(10, lblTooth_10);
            ToothLabels.Add(11, lblTooth_11);
            ToothLabels.Add(12, lblTooth_12);
            ToothLabels.Add(13, lblTooth_13);
            ToothLabels.Add(14, lblTooth_14);
            ToothLabels.Add(15, lblTooth_15);
            ToothLabels.Add(16, lblTooth_16);
            ToothLabels.Add(17, lblTooth_17);
            ToothLabels.Add(18, lblTooth_18);
            ToothLabels.Add(19, lblTooth_19);
            ToothLabels.Add(20, lblTooth_20);
            ToothLabels.Add(21, lblTooth_21);
            ToothLabels.Add(22, lblTooth_22);
            ToothLabels.Add(23, lblTooth_23);
            ToothLabels.Add(24, lblTooth_24);
            ToothLabels.Add(25, lblTooth_25);
            ToothLabels.Add(26, lblTooth_26);
            ToothLabels.Add(27, lblTooth_27);
            ToothLabels.Add(28, lblTooth_28);
            ToothLabels.Add(29, lblTooth_29);
            ToothLabels.Add(30, lblTooth_30);
            ToothLabels.Add(31, lblTooth_31);
            ToothLabels.Add(32, lblTooth_32);
        }

        /// <summary>
        /// Subscribes one handler to every control of a kind: peTooth_Click for the tooth pictures,
        /// lblTooth_Click and lblChildTooth_Click for the two label sets, and chkCheckChanged_Click
        /// for the surface boxes. It only reaches controls already in the dictionaries, and each
        /// call adds another subscription. It must therefore run once, after those dictionaries are
        /// filled.
        /// </summary>
        private void LinkClickEvent()
        {
            foreach (var picTooth in Teeth)
            {
                picTooth.Value.Click += peTooth_Click;
            }

            foreach (var lblTooth in ToothLabels)
            {
                lblTooth.Value.Click += lblTooth_Click;
            }

            foreach (var lblTooth in ChildToothLabels)
            {
                lblTooth.Value.Click += lblChildTooth_Click;
            }

            foreach (var SurfaceCheckBox in SurfaceDictionary)
            {
                // CheckedChanged fires whenever Checked changes, including when code sets it, not
                // only on a user click.
                SurfaceCheckBox.Value.CheckedChanged += chkCheckChanged_Click;
            }
        }


        /// <summary>
        /// Each key equals its editor's suffix, and FillTeeth relies on this to choose each tooth's
        /// image.
        /// </summary>
        private void CreateTeethDictionary()
        {
            Teeth.Add(1, peTooth_1);
            Teeth.Add(2, peTooth_2);
            Teeth.Add(3, peTooth_3);
            Teeth.Add(4, peTooth_4);
            Teeth.Add(5, peTooth_5);
            Teeth.Add(6, peTooth_6);
            Teeth.Add(7, peTooth_7);
            Teeth.Add(8, peTooth_8);
            Teeth.Add(9, peTooth_9);
            Teeth.Add(10, peTooth_10);
            Teeth.Add(11, peTooth_11);
            Teeth.Add(12, peTooth_12);
            Teeth.Add(13, peTooth_13);
            Teeth.Add(14, peTooth_14);
            Teeth.Add(15, peTooth_15);
            Teeth.Add(16, peTooth_16);
            Teeth.Add(17, peTooth_17);
            Teeth.Add(18, peTooth_18);
            Teeth.Add(19, peTooth_19);
            Teeth.Add(20, peTooth_20);
            Teeth.Add(21, peTooth_21);
            Teeth.Add(22, peTooth_22);
            Teeth.Add(23, peTooth_23);
            Teeth.Add(24, peTooth_24);
            Teeth.Add(25, peTooth_25);
            Teeth.Add(26, peTooth_26);
            Teeth.Add(27, peTooth_27);
            Teeth.Add(28, peTooth_28);
            Teeth.Add(29, peTooth_29);
            Teeth.Add(30, peTooth_30);
            Teeth.Add(31, peTooth_31);
            Teeth.Add(32, peTooth_32);
        }

        /// <summary>
        /// Gives each tooth picture the ilTooth image at its key minus one, so tooth 1 gets image 0
        /// and tooth 32 gets image 31. ilTooth must hold at least 32 images by then, or the indexer
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private void FillTeeth()
        {
            foreach (var picTooth in Teeth)
            {
                picTooth.Value.Image = ilTooth.Images[picTooth.Key - 1];
            }
        }
    }
}
