/*
 * Gives the queuing configuration form one shared instance through a lazily created static
 * property, and declares the controls and state that the form's other parts work with. Controls
 * come in two shapes: individually numbered fields, such as the station boxes and the per-row
 * timing editors, and SortedList collections keyed by int that let code reach a control by index
 * instead of by field name. Station rows run from 0 to 11, the flash, auto-time, auto-station and
 * blink rows run from 0 to 7, and the chair rows declare only index 0 here. Two integer fields
 * start at zero, two ListBox references start out null, and fixed layout constants close the file.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using DPMS.UI;
using DPMS.Business;
using DPMS.Controls;


namespace DPMS.UI
{
    public partial class frmConfigQueuing : DevExpress.XtraEditors.XtraForm
    {
        
        /// <summary>
        /// Backing store for DefInstance. Because it is static, every caller in the process shares
        /// this one reference, and it stays null until DefInstance is first read.
        /// </summary>
        private static frmConfigQueuing m_vb6FormDefInstance;
        /// <summary>
        /// Returns a live form. It creates a new one on first access, and again whenever the stored
        /// one has been disposed, so the getter never hands back a disposed form. For example,
        /// reading it after the form has been closed and disposed yields a fresh instance rather
        /// than the closed one.
        /// </summary>
        public static frmConfigQueuing DefInstance
        {
            get
            {
                // IsDisposed is checked as well as null because a closed form may still be
                // referenced here, and calling Show on a disposed form throws
                // ObjectDisposedException.
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                {
                    m_vb6FormDefInstance = new frmConfigQueuing();
                }

                return m_vb6FormDefInstance;
            }
            // The setter stores any value without checks. Assigning null makes the next read
            // create a new form. Assigning another form makes every later read return that form
            // until it is disposed.
            set
            {
                m_vb6FormDefInstance = value;
            }
        }

        #region "Dont Change this region code . if formatting may affect the form size manupulations."
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// ToolTip1 is public, so code outside the form can reach it, for example through
        /// DefInstance.
        /// </summary>
        public System.Windows.Forms.ToolTip ToolTip1;
        private DevExpress.XtraTab.XtraTabControl SSTab1;
        /// <summary>
        /// Int-keyed collections like this one sit beside the numbered fields so that code can loop
        /// or index by row number. SortedList keeps its keys in ascending order, so enumeration
        /// visits row 0, then 1, then 2, whatever order the items were added in. Adding a key that
        /// is already present throws ArgumentException.
        /// </summary>
        private SortedList<int, CheckBox> chkFlashAfterMove;
        private System.Windows.Forms.CheckBox _chkFlashAfterMove_0;
        private System.Windows.Forms.CheckBox _chkFlashAfterMove_7;
        private System.Windows.Forms.CheckBox _chkFlashAfterMove_6;
        private System.Windows.Forms.CheckBox _chkFlashAfterMove_5;
        private System.Windows.Forms.CheckBox _chkFlashAfterMove_4;
        private System.Windows.Forms.CheckBox _chkFlashAfterMove_3;
        private System.Windows.Forms.CheckBox _chkFlashAfterMove_2;
        private System.Windows.Forms.CheckBox _chkFlashAfterMove_1;
        private SortedList<int, TextBox> txtStation;
        private SortedList<int, CheckBox> chkStation;
        /// <summary>
        /// This list's values are ColorEdit editors, the same type as the twelve numbered
        /// _cmdColor_ fields declared below.
        /// </summary>
        private SortedList<int, ColorEdit> cmdColor1;
        private SortedList<int, TextEdit> sitxAutoTime;
        private TextEdit _sitxAutoTime_0;
        private SortedList<int, LookUpEdit> ssdbAutoStation;
        private LookUpEdit _ssdbAutoStation_0;
        private TextEdit _sitxAutoTime_1;
        private TextEdit _sitxAutoTime_2;
        private TextEdit _sitxAutoTime_3;
        private TextEdit _sitxAutoTime_4;
        private TextEdit _sitxAutoTime_5;
        private TextEdit _sitxAutoTime_6;
        private TextEdit _sitxAutoTime_7;
        private LookUpEdit _ssdbAutoStation_1;
        private LookUpEdit _ssdbAutoStation_2;
        private LookUpEdit _ssdbAutoStation_3;
        private LookUpEdit _ssdbAutoStation_4;
        private LookUpEdit _ssdbAutoStation_5;
        private LookUpEdit _ssdbAutoStation_6;
        private LookUpEdit _ssdbAutoStation_7;
        private SortedList<int, TextEdit> sitxBlinkTime;
        private TextEdit _sitxBlinkTime_1;
        private TextEdit _sitxBlinkTime_2;
        private TextEdit _sitxBlinkTime_3;
        private TextEdit _sitxBlinkTime_4;
        private TextEdit _sitxBlinkTime_5;
        private TextEdit _sitxBlinkTime_6;
        private TextEdit _sitxBlinkTime_7;
        private TextEdit _sitxBlinkTime_0;
        private System.Windows.Forms.GroupBox fraCustQueueFilter;
        private System.Windows.Forms.ListBox lstChairInclude;
        private System.Windows.Forms.ListBox lstChairDontInclude;
        private System.Windows.Forms.ListBox lstStationInclude;
        private System.Windows.Forms.ListBox lstStationDontInclude;
        private System.Windows.Forms.ListBox lstApptInclude;
        private System.Windows.Forms.ListBox lstApptDontInclude;
        private System.Windows.Forms.Button cmdDoneWithFilters;
        private System.Windows.Forms.Button cmdInclude;
        private System.Windows.Forms.Button cmdDontInclude;
        private System.Windows.Forms.Button cmdDontIncludeAll;
        private System.Windows.Forms.Button cmdIncludeAll;
        private DevExpress.XtraEditors.LabelControl lblDontInclude;
        private DevExpress.XtraEditors.LabelControl lblInclude;
        private System.Windows.Forms.GroupBox FraChair;
        private System.Windows.Forms.Button cmdAddChairColor;
        private System.Windows.Forms.TextBox txtAddChairName;
        private System.Windows.Forms.Button cmdAddChair;
        /// <summary>
        /// The chair collections for used flags, colour buttons, names and colour labels each have
        /// only an index-0 field declared here. The station rows, by contrast, have fields for
        /// indexes 0 through 11.
        /// </summary>
        private SortedList<int, CheckBox> chkChairUsed;
        private System.Windows.Forms.CheckBox _chkChairUsed_0;
        private SortedList<int, Button> cmdChairColor;
        private System.Windows.Forms.Button _cmdChairColor_0;
        private SortedList<int, TextBox> txtChairName;
        private System.Windows.Forms.TextBox _txtChairName_0;
        private System.Windows.Forms.Button cmdChairSave;
        private DevExpress.XtraEditors.LabelControl lblAddChairColor;
        private SortedList<int, LabelControl> lblChairColor;
        private DevExpress.XtraEditors.LabelControl _lblChairColor_0;
        private DevExpress.XtraEditors.LabelControl lblChair;
        private DevExpress.XtraEditors.LabelControl _lblColor_0;
        private DevExpress.XtraEditors.LabelControl lblChairName;
        private System.Windows.Forms.GroupBox fraCustQueueMain;
        private System.Windows.Forms.Button cmdChairFilter;
        private System.Windows.Forms.Button cmdStationFilter;
        private System.Windows.Forms.Button cmdApptTypeFilter;
        private DevExpress.XtraEditors.LabelControl lblChairHint;
        private DevExpress.XtraEditors.LabelControl lblProvidersHint;
        private DevExpress.XtraEditors.LabelControl lblApptTypeHints;
        private DevExpress.XtraEditors.LabelControl Label6;
        private DevExpress.XtraEditors.LabelControl lblInforAutoBlinkAfter;
        private DevExpress.XtraEditors.LabelControl lblInforAutoBlink;
        private DevExpress.XtraEditors.LabelControl lblInforAutoMinutes;
        private DevExpress.XtraEditors.LabelControl lblBlinkAfter;
        private DevExpress.XtraEditors.LabelControl lblBlinkMinutes;
        private SortedList<int, LabelControl> lblStationColor;
        private DevExpress.XtraEditors.LabelControl lblAutoStation;
        private DevExpress.XtraEditors.LabelControl lblAutoMinutes;
        private DevExpress.XtraTab.XtraTabPage Chair;
        private DevExpress.XtraTab.XtraTabPage CustomQueue;
        private DevExpress.XtraTab.XtraTabPage Station;
        private DevExpress.XtraEditors.LabelControl Label3;
        private DevExpress.XtraEditors.LabelControl _Label1_0;
        private DevExpress.XtraEditors.LabelControl _Label2_0;
        /// <summary>
        /// Each station row from 0 to 11 has a text box, a checkbox, a colour label and a
        /// ColorEdit. Rows 8 to 11 are declared further down, beside the Save and Cancel buttons.
        /// </summary>
        private System.Windows.Forms.TextBox _txtStation_0;
        private System.Windows.Forms.TextBox _txtStation_1;
        private System.Windows.Forms.TextBox _txtStation_2;
        private System.Windows.Forms.TextBox _txtStation_3;
        private System.Windows.Forms.TextBox _txtStation_4;
        private System.Windows.Forms.TextBox _txtStation_5;
        private System.Windows.Forms.TextBox _txtStation_6;
        private System.Windows.Forms.TextBox _txtStation_7;
        private System.Windows.Forms.CheckBox _chkStation_0;
        private System.Windows.Forms.CheckBox _chkStation_1;
        private System.Windows.Forms.CheckBox _chkStation_2;
        private System.Windows.Forms.CheckBox _chkStation_3;
        private System.Windows.Forms.CheckBox _chkStation_4;
        private System.Windows.Forms.CheckBox _chkStation_5;
        private System.Windows.Forms.CheckBox _chkStation_6;
        private System.Windows.Forms.CheckBox _chkStation_7;
        private DevExpress.XtraEditors.LabelControl _lblStationColor_0;
        private DevExpress.XtraEditors.LabelControl _lblStationColor_1;
        private DevExpress.XtraEditors.LabelControl _lblStationColor_2;
        private DevExpress.XtraEditors.LabelControl _lblStationColor_3;
        private DevExpress.XtraEditors.LabelControl _lblStationColor_4;
        private DevExpress.XtraEditors.LabelControl _lblStationColor_5;
        private DevExpress.XtraEditors.LabelControl _lblStationColor_6;
        private DevExpress.XtraEditors.LabelControl _lblStationColor_7;
        private DevExpress.XtraEditors.LabelControl _lblStationColor_8;
        private DevExpress.XtraEditors.LabelControl _lblStationColor_9;
        private DevExpress.XtraEditors.LabelControl _lblStationColor_10;
        private DevExpress.XtraEditors.LabelControl _lblStationColor_11;
        private DevExpress.XtraEditors.ColorEdit _cmdColor_0;
        private DevExpress.XtraEditors.ColorEdit _cmdColor_1;
        private DevExpress.XtraEditors.ColorEdit _cmdColor_2;
        private DevExpress.XtraEditors.ColorEdit _cmdColor_3;
        private DevExpress.XtraEditors.ColorEdit _cmdColor_4;
        private DevExpress.XtraEditors.ColorEdit _cmdColor_5;
        private DevExpress.XtraEditors.ColorEdit _cmdColor_6;
        private DevExpress.XtraEditors.ColorEdit _cmdColor_7;
        private DevExpress.XtraEditors.SimpleButton cmdSave;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.ColorEdit _cmdColor_11;
        private System.Windows.Forms.TextBox _txtStation_11;
        private System.Windows.Forms.CheckBox _chkStation_11;
        private DevExpress.XtraEditors.ColorEdit _cmdColor_10;
        private System.Windows.Forms.TextBox _txtStation_10;
        private System.Windows.Forms.CheckBox _chkStation_10;
        private DevExpress.XtraEditors.ColorEdit _cmdColor_9;
        private System.Windows.Forms.TextBox _txtStation_9;
        private System.Windows.Forms.CheckBox _chkStation_9;
        private DevExpress.XtraEditors.ColorEdit _cmdColor_8;
        private System.Windows.Forms.TextBox _txtStation_8;
        private System.Windows.Forms.CheckBox _chkStation_8;

        #endregion
        #region Constant

        /// <summary>
        /// Both integers are mutable instance fields, so each form instance holds its own values.
        /// Any code that reads them before setting them sees 0.
        /// </summary>
        private int intNumOfChair;
        private int intFilterType;

        /// <summary>
        /// These two references are null until assigned. Any member that dereferences them must run
        /// after they are set, or it throws NullReferenceException.
        /// </summary>
        System.Windows.Forms.ListBox lstInclude = null;
        System.Windows.Forms.ListBox lstDontInclude = null;

        #endregion

        #region "Constant - Do Not Change"

        /// <summary>
        /// These are compile-time constants: the compiler substitutes each value at every use, so
        /// they cannot change at run time and take no per-instance storage. Every form instance,
        /// including each fresh one made by DefInstance, works from the same four values.
        /// </summary>
        const int glob_LEFT = 165;
        const int glob_TOP = 1110;
        const int glob_GAP = 50;
        const int glob_CHAIRLIMIT = 17;

        #endregion

    }
}
