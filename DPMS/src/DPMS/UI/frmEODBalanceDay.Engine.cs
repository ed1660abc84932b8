/*
 * Declares the state of a form that uses DevExpress grids, tabs, bar menus and money editors. It
 * also exposes one shared instance of the form through a static property. The controls come in
 * four parallel sets, one for each payment kind: cash, checks, credit cards and third-party
 * financing. Each set has a tab page with a grid and view, a check-edit column, money editors for
 * totals and differences, an integer selection list and a balanced flag. The shared instance is
 * created on first use and rebuilt after disposal.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DPMS.Business.Financial;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Controls.TextEdits;

namespace DPMS.UI
{
    public partial class frmEODBalanceDay : XtraForm
    {
        /// <summary>
        /// Backing store for DefInstance, static so every caller reaches the same form object; it
        /// is null until the getter first runs or the setter assigns it.
        /// </summary>
        private static frmEODBalanceDay m_vb6FormDefInstance;

        #region Controls
        /// <summary>
        /// Container that owns designer-created components such as the tooltip and bar manager, so
        /// they can be disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.PictureBox Picture1;
        /// <summary>
        /// Groups title labels under integer keys kept in ascending order; adding a key that is
        /// already present throws, so each index may be registered only once.
        /// </summary>
        private SortedList<int, LabelControl> lblTitle;
        private LabelControl _lblTitle_1;
        private System.Windows.Forms.Panel frameBalanceFix;
        private SimpleButton cmbNewPayment;
        private SimpleButton cmbCancelBalanceHelper;
        private SimpleButton cmbBackBalanceHelper;
        private SimpleButton cmbNextBalanceHelper;
        private SimpleButton cmbPostAnyway;
        private SimpleButton cmdPrint;
        /// <summary>
        /// Radio buttons indexed by integer key, so a choice can be read as a key rather than by
        /// separate fields.
        /// </summary>
        private SortedList<int, System.Windows.Forms.RadioButton> optPaymentType;
        private LabelControl lblFixBalanceType;
        /// <summary>
        /// Same keyed-by-index pattern as lblTitle, applied to the general captions.
        /// </summary>
        private SortedList<int, LabelControl> lblLabels;
        private LabelControl _lblLabels_0;
        private LabelControl _lblLabels_6;
        private LabelControl _lblLabels_13;
        private LabelControl _lblInstructions_3;
        private System.Windows.Forms.GroupBox framePost;
        private SimpleButton cmbCancelPost;
        private SimpleButton cmbFinishPost;
        private LabelControl lblDescPost;
        private System.Windows.Forms.Panel frameDeposit;
        private SimpleButton cmbNextBalance;
        private SimpleButton cmbCancelBalance;
        private System.Windows.Forms.CheckBox chkWillMakeDeposit;
        private LabelControl _lblTotalIndicators_4;
        private LabelControl _lblTotalIndicators_3;
        private LabelControl _lblTotalIndicators_2;
        private LabelControl _lblTotalIndicators_1;
        private LabelControl _lblTotalIndicators_0;
        private LabelControl _lblLabels_1;
        private LabelControl _lblLabels_2;
        private LabelControl _lblLabels_3;
        private LabelControl _lblLabels_4;
        private LabelControl _lblLabels_5;
        private LabelControl lblBankCharge;
        private System.Windows.Forms.GroupBox frameDaysheet;
        private SimpleButton cmbCancelDaysheet;
        private SimpleButton cmbPrintDaysheet;
        private SimpleButton cmbNextDaysheet;
        private LabelControl lblAssistBreakdown;
        private LabelControl Label2;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabCash;
        private XtraTabPage checkTab;
        private XtraTabPage tabCreditCard;
        private GridControl gcChecks;
        private GridView gvChecks;
        private GridColumn columnChecksDate;
        private GridColumn columnChecksPatient;
        private GridColumn columnChecksReference;
        private GridColumn columnChecksPayments;
        private GridColumn columnChecksCI;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenu1;
        private GridControl gridControlCash;
        private GridView gvCash;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn columnCashCI;
        private GridControl gridControlCC;
        private GridView gvCreditCard;
        private GridColumn gridColumn1;
        private GridColumn PatientName;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn columnCreditCardCI;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private Bar bar1;
        private Bar bar3;
        private Bar bar2;
        private BarButtonItem barButtonItem1;
        private BarListItem barListItem1;
        private BarToolbarsListItem barToolbarsListItem1;
        private BarStaticItem mnuEdit;
        private BarStaticItem mnuDelete;
        /// <summary>
        /// The money editors are grouped per payment kind: a cleared total, a difference, a copied
        /// total and a received total, with cash, checks, credit card and third-party financing
        /// variants of each.
        /// </summary>
        private MoneyEdit txtCashTotalCleared;
        private MoneyEdit txtCheckTotalCleared;
        private MoneyEdit txtCreditCardTotalCleared;
        private MoneyEdit txtDifferenceCash;
        private MoneyEdit txtDifferenceCreditCards;
        private MoneyEdit txtDifferenceChecks;
        private MoneyEdit txtCopyTotalCreditCard;
        private MoneyEdit txtCopyTotalCash;
        private MoneyEdit txtCopyTotalChecks;
        private MoneyEdit moneyTotalChecks;
        private MoneyEdit moneyTotalCreditCard;
        private MoneyEdit moneyTotalReceived;
        private MoneyEdit moneyBankDeposit;
        private MoneyEdit moneyBankCharge;
        private MoneyEdit moneyTotalCash;
        private GridColumn columnArTransNumber;
        private GridColumn columnCashArTransNumber;
        private GridColumn columnCreditCardArTransNumber;
        private SimpleButton btnSelectAll;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private GridView gridView1;
        private GridColumn gridColumn13;
        private System.Windows.Forms.BindingSource tPatBindingSource;
        private GridColumn columnPatsNumber;
        private GridColumn columnCashPatsNumber;
        private SimpleButton btnCreditCardTotals;
        private GridColumn creditCardPatsNumColumn;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private MoneyEdit txtDifferenceThirdPartyFinancing;
        private MoneyEdit moneyTotalThirdPartyFinancing;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private MoneyEdit txtThirdPartyFinancingTotalCleared;
        private MoneyEdit txtCopyTotalThirdPartyFinancing;
        private XtraTabPage tabThirdPartyFinancing;
        private GridControl gcThirdPartyFinancing;
        private GridView gvThirdPartyFinancing;
        private GridColumn colArRecordDate;
        private GridColumn colPatientName;
        private GridColumn colARReference;
        private GridColumn colARAmount;
        private GridColumn columnThirdPartyFinancingCI;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private GridColumn colARTransNumber;
        private GridColumn colARPatsNumber;
        #endregion

        #region Variable
        /// <summary>
        /// Process-state flags that begin false for every new form instance, including one created
        /// again by DefInstance after disposal.
        /// </summary>
        private bool fAbort = false;
        private bool fPostingError = false;
        private bool fCheckedForDeposit = false;
        private bool fPaymentsLoaded = false;
        /// <summary>
        /// Collection of TAR entries held by the form; it is null until something assigns it.
        /// </summary>
        private TARList _unpostedItems;
        /// <summary>
        /// Single EndofDayHeader reference kept across steps, so its contents persist as long as
        /// this instance lives.
        /// </summary>
        private EndofDayHeader eodHeader;
        private TAR row;
        /// <summary>
        /// TPatList kept on the form so patient data can be reused rather than fetched again; it
        /// starts as null.
        /// </summary>
        private TPatList _patientCache;
        /// <summary>
        /// Per-kind lists of integer identifiers, each starting empty. readonly fixes only the
        /// reference, so the contents can still be added to or cleared, while the list object stays
        /// the same.
        /// </summary>
        private readonly List<int> _SelectionChecks = new List<int>();
        private readonly List<int> _SelectionCCrds = new List<int>();
        private readonly List<int> _SelectionCash = new List<int>();
        private readonly List<int> _SelectionThirdPartyFinancing = new List<int>();

        /// <summary>
        /// One flag per payment kind, aligned with the four selection lists; each starts false, so
        /// no kind counts as balanced until one is explicitly set.
        /// </summary>
        private bool _IsChecksBalanced = false;
        private bool _IsCashBalanced = false;
        private bool _IsCreditCardsBalanced = false;
        private bool _IsThirdPartyFinancingBalanced = false;
        private bool enter;
        private bool needSelect;
        #endregion

        /// <summary>
        /// Lazily created shared form that callers reach without holding their own reference.
        /// </summary>
        public static frmEODBalanceDay DefInstance
        {
            get
            {
                // IsDisposed is tested as well as null because a closed form stays referenced but
                // cannot be shown again. For example, once the form has been disposed, the next
                // read finds IsDisposed true and builds a new one.
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                {
                    // The new instance has all field initializers applied again, so the selection
                    // lists are empty and the flags are false.
                    m_vb6FormDefInstance = new frmEODBalanceDay();
                }
                return m_vb6FormDefInstance;
            }
            set
            {
                // Replaces the shared reference with no checks; assigning null makes the next read
                // construct a fresh form.
                m_vb6FormDefInstance = value;
            }
        }
    }
}
