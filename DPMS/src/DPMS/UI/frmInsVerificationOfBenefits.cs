/*
 * Declares the state and the WinForms and DevExpress controls of a partial Windows Forms class
 * that edits insurance coverage and benefit details for a patient. It holds a controller, a
 * benefits record, a coverage record, a patient number, a flag, a list of strings and several
 * integer-keyed lists of buttons and check boxes. No methods appear here, so every field keeps its
 * language default until assigned: references are null, the integer is 0 and the flag is false.
 * The controls are only declared; none is created in this code.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Insurance;
using DPMS.Business.Insurance.Controllers;

namespace DPMS.UI
{

    public partial class frmInsVerificationOfBenefits : Form
    {


        #region Fields

        /// <summary>
        /// Null until assigned, so any member access on it before then throws a
        /// NullReferenceException.
        /// </summary>
        private UpdateInsuranceCoverageController _Controller;
        private VerificationOfBenefits _BenefitsInfo;
        private TInsCoverage _Coverage;
        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        private int _PatientID;
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        private bool _OpenToBenefitsTab;
        /// <summary>
        /// A List&lt;string&gt; keeps insertion order and accepts duplicate entries; it stays null
        /// until a list is created.
        /// </summary>
        private List<string> _HandledProcedures;
        private SortedList<int, SimpleButton> btnListNav;  // list of simple buttons for provider change frame button navigation
        /// <summary>
        /// SortedList orders entries by integer key, not by insertion order. For example, adding
        /// key 3 and then key 1 enumerates as 1, 3. Add throws ArgumentException on a key that is
        /// already present, while the indexer setter replaces the existing entry. Each of these
        /// lists is null until created.
        /// </summary>
        private SortedList<int, CheckEdit> chkPosteriorComposites;
        private SortedList<int, CheckEdit> chkSealantsTooth;
        private SortedList<int, CheckEdit> chkMajor;
        private SortedList<int, CheckEdit> chkBasic;
        private SortedList<int, CheckEdit> chkExams;
        private SortedList<int, CheckEdit> chkBiteWings;
        private SortedList<int, CheckEdit> chkFluoride;
        private SortedList<int, CheckEdit> chkProphy;

        #endregion Fields


        #region Controls

        /// <summary>
        /// A standard designer-style component container. Like the other control fields, it is null
        /// unless assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public, unlike the other controls, so code outside the class can reach this tooltip
        /// directly.
        /// </summary>
        public ToolTip ToolTip1;
        private DevExpress.XtraTab.XtraTabControl tabControlFrame;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOne;
        private GroupControl groupControl3;
        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private RadioGroup radioGroupFluoride;
        private RadioGroup radioGroupProphy;
        private RadioGroup radioGroupBiteWings;
        private RadioGroup radioGroupExams;
        private LabelControl labelControl18;
        private TextEdit txtAgeLimitForFrequency;
        private GroupControl groupControl2;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        /// <summary>
        /// The major and basic check boxes are five of each, suffixed 0 to 4, and declared in mixed
        /// order. They are separate fields from the chkMajor and chkBasic sorted lists above.
        /// </summary>
        private CheckEdit _chkMajor_0;
        private CheckEdit _chkBasic_1;
        private CheckEdit _chkMajor_1;
        private CheckEdit _chkBasic_0;
        private CheckEdit _chkBasic_2;
        private CheckEdit _chkMajor_4;
        private CheckEdit _chkMajor_2;
        private CheckEdit _chkBasic_4;
        private CheckEdit _chkBasic_3;
        private CheckEdit _chkMajor_3;
        private GroupControl groupControl4;
        private LabelControl lblUpdatedDate;
        private LabelControl labelControl1;
        private GroupControl groupControl1;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private TextEdit txtFeeSchedule;
        private TextEdit txtTypeOfPlan;
        private TextEdit txtContractYear;
        private TextEdit txtSuggestedOver;
        /// <summary>
        /// A project-specific error provider type, declared like the DevExpress controls.
        /// </summary>
        private DPMS.UI.UserControls.BackgroundColorErrorProvider backgroundColorErrorProvider1;
        /// <summary>
        /// LookUpEdit is a DevExpress drop-down editor. It displays rows from a data source and
        /// holds the selected row's key as its edit value.
        /// </summary>
        private LookUpEdit ssdbProviderOnList;
        private LookUpEdit ssdbCoordinationOfBenefits2;
        private LookUpEdit ssdbCoordinationOfBenefits;
        private LookUpEdit ssdbCalendYearPlan;
        private LookUpEdit ssdbWaitingPeriod;
        private LookUpEdit ssdbPreAuthRequired;
        private LookUpEdit ssdbIsDeductibleWaived;
        private DPMS.Controls.MemoEdits.TemplateMemoEdit txtFrequencyNotes;
        /// <summary>
        /// A BindingSource sits between bound controls and their data object, so values pass
        /// through it in both directions.
        /// </summary>
        private BindingSource bsController;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem7;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraTab.XtraTabPage tabBenefits;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private PanelControl panelControl1;
        private XtraScrollableControl xtraScrollableControl1;
        private GroupControl groupControl6;
        private SimpleButton btnRemove;
        private SimpleButton btnAdd;
        private TextEdit txtSearch;
        /// <summary>
        /// Each of the two grids has its own GridView and three column fields.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdBenefits;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBenefits;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private TextEdit txtOrthoLifetimeMaximum;
        private TextEdit txtD0140Frequency;
        private LookUpEdit cboD0140Percentage;
        private LookUpEdit cboPanorexPaySameDay;
        private LookUpEdit cboD0140SameExamLimitApply;
        private LookUpEdit cboD1351AgeLimit;
        private LookUpEdit cboD1351PermanentPosterior;
        private TextEdit txtD0220Frequency;
        private TextEdit txtD0230Frequency;
        private TextEdit txtD0330Frequency;
        private LookUpEdit cboD9230DeductibleApplies;
        private LookUpEdit cboD1510AgeLimit;
        private LookUpEdit cboD1515AgeLimit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraGrid.GridControl grdSearchProcedures;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSearchProcedures;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private LabelControl labelControl19;
        private LookUpEdit cboD1351Percentage;
        private LookUpEdit cboD0220Percentage;
        private LookUpEdit cboD0230Percentage;
        private LookUpEdit cboD0330Percentage;
        private LookUpEdit cboD9230Percentage;
        private LookUpEdit cboD1510Percentage;
        private LookUpEdit cboD1515Percentage;
        private LookUpEdit cboD2390Percentage;
        private LookUpEdit cboD2930Percentage;
        private LookUpEdit cboD2931Percentage;
        private LookUpEdit cboD3220Percentage;
        private LookUpEdit cboD3230Percentage;
        private LookUpEdit cboD3240Percentage;
        private LookUpEdit cboD9110Percentage;
        /// <summary>
        /// A second binding source, separate from bsController, so the controls can be bound to two
        /// different data objects.
        /// </summary>
        private BindingSource bsVerificationOfBenefits;
        private LabelControl labelControl44;
        private LabelControl labelControl43;
        private LabelControl labelControl20;
        private LabelControl lblD2390Percentage;
        private LabelControl lblD2930Percentage;
        private LabelControl lblD2931Percentage;
        private LabelControl labelControl39;
        private LabelControl labelControl38;
        private LabelControl lblD3220Percentage;
        private LabelControl lblD3230Percentage;
        private LabelControl lblD3240Percentage;
        private LabelControl lblD9110Percentage;
        private LabelControl labelControl33;
        private LabelControl labelControl31;
        private LabelControl labelControl30;
        private LabelControl labelControl29;
        private LabelControl lblD0140Percentage;
        private LabelControl lblD1351Percentage;
        private LabelControl lblD0220Percentage;
        private LabelControl lblD0230Percentage;
        private LabelControl lblD0330Percentage;
        private LabelControl lblD9230Percentage;
        private LabelControl lblD1510Percentage;
        private LabelControl lblD1515Percentage;
        private LabelControl labelControl32;
        /// <summary>
        /// Declared apart from the per-code percentage lookups above it.
        /// </summary>
        private LookUpEdit cboPosteriorComposites;
        private GroupControl groupControl5;
        /// <summary>
        /// A DevExpress repository item holds editor settings that grid columns reference, so one
        /// item can serve several columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtPercentage;
        /// <summary>
        /// Four buttons declared together; what each one does is not set in this code.
        /// </summary>
        private SimpleButton btnBack;
        private SimpleButton btnCancel;
        private SimpleButton btnNext;
        private SimpleButton btnSave;

        #endregion Controls
    }
}
