/*
 * Hosts the clinical charting form for one patient and wires its grids, tabs, buttons and hot keys
 * to the chart loading routines. The private constructor stores the patient, builds index-keyed
 * lookups over the form's control arrays and resolves the imaging and storage services. FillForm
 * then runs the label, recall, note and financial loaders and Form_Load in that order. After that,
 * tab changes, button clicks and key presses reload or rebind the grids. State shared across
 * handlers includes _isChartLoading, which mutes hot keys while work runs, _currentScreen,
 * _patChart's view settings and the note measurements in line, which both treatment grids' row
 * height handlers share.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.ToothCharting;
using DPMS.Controls.Charting;
using Microsoft.Extensions.DependencyInjection;
using NLog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Extensions;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using DPMS.Business.Insurance;
using DPMS.Business.Maint;
using DPMS.Business.Services.Imaging;
using DPMS.Business.Services.Storage;

namespace DPMS.UI
{
    /// <summary>
    /// Changed to not close and reopen
    /// this form when changing patients
    /// </summary>
    public partial class frmClinicalCharting : XtraForm, ISavable
    {
        /// <summary>
        /// Read once per form instance; the constructor uses it to resolve the file cabinet, file
        /// cabinet file and image services.
        /// </summary>
        private readonly IServiceProvider _services = ServiceLocator.ServiceProvider;

        private bool refreshChart = true;

        #region Variables

        /// <summary>
        /// Holds the chart's view settings: FillForm reads InfoBarVisible, txtTabBox_Click writes
        /// ViewTabBox, and Form_Unload calls Update and then sets it to null.
        /// </summary>
        private clsPatCharting _patChart = new clsPatCharting();
        /// <summary>
        /// Reset to an empty string by Form_Load each time the form is set up.
        /// </summary>
        string _oldPatsNumber = String.Empty;

        private readonly Brush gridLinesBrush = Brushes.Black;
        /// <summary>
        /// Note measurements keyed by grid row handle. Both the plan and history CalcRowHeight
        /// handlers use this one list, so a handle number seen by either grid maps to the same
        /// entry, and the latest measurement overwrites it.
        /// </summary>
        private List<Line> line = new List<Line>();
        /// <summary>
        /// Passed to frmPatScheduleNext.LoadForm in TButton_Click, right after GetSelectedTxs runs.
        /// </summary>
        List<int> _TransNumbers = new List<int>();

        #endregion

        /// <summary>
        /// True only when a primary policy exists and its status is Current or Pending. A null
        /// policy, or any other status, gives false.
        /// </summary>
        private bool PatHasIns
        {
            get
            {
                if ((_pat.PrimaryPolicy != null) && (_pat.PrimaryPolicy.PolStatus == PolicyStatus.Current ||
                    _pat.PrimaryPolicy.PolStatus == PolicyStatus.Pending))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// String form of the current patient's number, taken from _pat, which the constructor
        /// sets.
        /// </summary>
        public string _patsNumber
        {
            get => _pat.PatsNumber.ToString();
        }

        /// <summary>
        /// Iterator over the selected plan rows, so the selection is read only when the result is
        /// enumerated, not when the property is accessed.
        /// </summary>
        public IEnumerable<int> GetAllSelectedTx
        {
            get
            {
                foreach (int rowHandle in gvTreatmentPlan.GetSelectedRows())
                {
                    string status = gvTreatmentPlan.GetRowCellValue(rowHandle, "TxStatus").ToString();
                    // Status is compared as text: a row whose TxStatus cell holds 2 yields its
                    // TxNumber, while one holding 1 is skipped.
                    if (status == "0" || status == "2")
                    {
                        yield return int.Parse(gvTreatmentPlan.GetRowCellValue(rowHandle, "TxNumber").ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Private, so instances come through FillForm. Each control array goes into a SortedList
        /// keyed by its index, which lets click handlers turn a sender back into its index.
        /// Insertion order does not matter: lblNotes is added as 1 then 0 but is stored as 0, 1.
        /// Adding the same key twice would throw.
        /// </summary>
        private frmClinicalCharting(TPat Patient)
        {

            InitializeComponent();

            this.lblNotes = new SortedList<int, LabelControl>();
            this.lblNotes.Add(1, this._lblNotes_1);
            this.lblNotes.Add(0, this._lblNotes_0);
            this.lblRecall = new SortedList<int, LabelControl>();
            this.lblRecall.Add(0, this._lblRecall_0);
            this.lblRecall.Add(1, this._lblRecall_1);
            this.lblPatData = new SortedList<int, LabelControl>();
            this.lblPatData.Add(2, this.lblGenderData);
            this.lblPatData.Add(3, this.lblBirthDateData);
            this.lblPatData.Add(4, this.lblAgeData);
            this.lblPatData.Add(5, this.lblBPData);
            this.lblPatDisplay = new SortedList<int, LabelControl>();
            this.lblPatDisplay.Add(2, this.lblGender);
            this.lblPatDisplay.Add(3, this.lblBirthDate);
            this.lblPatDisplay.Add(4, this.lblAge);
            this.lblPatDisplay.Add(5, this.lblBP);

            // These alert and menu lookups start empty here.
            this.btnAlert = new SortedList<int, IButtonControl>();
            this.btnAlertGray = new SortedList<int, SimpleButton>();
            this.txtTabBox = new SortedList<int, TextBox>();
            this.txtTabBox.Add(2, this._txtTabBox_2);
            this.txtTabBox.Add(3, this._txtTabBox_3);
            this.txtTabBox.Add(1, this._txtTabBox_1);
            this.txtTabBox.Add(4, this._txtTabBox_4);
            this.ImgTabBox = new SortedList<int, PictureBox>();
            this.ImgTabBox.Add(4, this._ImgTabBox_4);
            this.ImgTabBox.Add(1, this._ImgTabBox_1);
            this.ImgTabBox.Add(3, this._ImgTabBox_3);
            this.ImgTabBox.Add(2, this._ImgTabBox_2);
            // Only key 2, the schedule appointment button, is registered in this lookup.
            this.TButton = new SortedList<int, SimpleButton>();
            this.TButton.Add(2, this.btnScheduleAppt);
            this.mnu_File_Pats = new SortedList<int, ToolStripMenuItem>();
            this.mnu_CoolBar = new SortedList<int, ToolStripMenuItem>();
            this.mnu_View_Col = new SortedList<int, ToolStripMenuItem>();
            this.mnu_ListBar = new SortedList<int, ToolStripMenuItem>();
            _pat = Patient;

            // GetService<T> returns null when the type is not registered, so these fields can be
            // null if the container lacks a registration.
            _fileCabinetService = _services.GetService<IFileCabinetService>();
            _fileCabinetFileService = _services.GetService<IFileCabinetFileService>();
            _imageService = _services.GetService<IImageService>();
        }

        /// <summary>
        /// Builds the form and runs the loaders in a fixed order inside one try block. The first
        /// exception shows its message and skips every later loader; for example, a failure in
        /// LoadRecallStatus also skips the notes, the financial labels and Form_Load. The form is
        /// still returned.
        /// </summary>
        public static frmClinicalCharting FillForm(TPat Patient)
        {
            var response = new frmClinicalCharting(Patient);

            try
            {
                response.LoadPatientLabels();
                response.LoadRecallStatus();
                response.LoadAppointmentNotes();
                response.LoadFinancialLabels();
                response.Form_Load();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

            // Sits outside the try, so the detail box is set up whenever the info bar is hidden,
            // even after a loader failed.
            if (response._patChart.InfoBarVisible == false)
            {
                response.DoDetailBox();
            }

            return response;
        }

        #region HotKeys
        /// <summary>
        /// Ignores keys while a chart load is in progress. E loads the treatment chart with a null
        /// sender, R prints the treatment report, and other keys go to CheckHotKeys. _inFront is
        /// cleared while a key is handled.
        /// </summary>
        private void Form_KeyUp(object sender, KeyEventArgs e)
        {
            if (_isChartLoading == true)
            {
                return;
            }

            _inFront = false;

            switch (e.KeyValue)
            {
                case (int)Keys.E:
                    LoadTreatmentChart(null, new EventArgs());

                    break;
                case (int)Keys.R:
                    PrintTxReport();
                    break;
                default:

                    if (e.KeyCode == Keys.Control && (e.KeyValue >= (int)Keys.D0 && e.KeyValue <= (int)Keys.D9))
                    {
                        MessageBox.Show("Not implemented", "Bug 5655");
                        return;
                    }
                    else
                    {
                        CheckHotKeys(e.KeyValue);
                    }
                break;
            }

            _inFront = true;
        }
        #endregion

        #region Form Position Loading
        /// <summary>
        /// Resets the per-patient flags, selects the treatment plan tab and binds the matching
        /// grid. It then shows or hides the new chart controls and the snapshot button from the
        /// configuration.
        /// </summary>
        private void Form_Load()
        {
            _isFinancialLoaded = false;
            _oldPatsNumber = string.Empty;
            _currentScreen = 0;
            _isChartLoading = true;

            _inFront = true;

            _isChartLoading = false;

            this.tabControlTreatment.SelectedTabPage = this.tabPageTreatmentPlan;

            // The plan page was selected on the line above, so this normally takes the dental
            // chart branch, and _currentScreen ends up as TAB_SCREEN_DENTALCHART.
            if (this.tabControlTreatment.SelectedTabPage.Name == this.tabPageTreatmentHistory.Name)
            {
                BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTAL_HISTORY);
                _currentScreen = (int)mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTAL_HISTORY;
            }
            else
            {
                BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART);
                _currentScreen = (int)mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART;
            }

            // The tooth chart tab and the treatment entry group both follow
            // ConfigUseNewDentalChart.
            this.tabToothChart.PageVisible = TConfig.Current.ConfigUseNewDentalChart;
            this.grpTxEntry.Visible = TConfig.Current.ConfigUseNewDentalChart;

            // The snapshot-to-file-cabinet button appears only when patient documents are enabled.
            btnAddSnapshotToFileCabinet.Visible = TConfig.Current.EnablePatientDocuments;
        }
        #endregion

        #region Form_Unload

        /// <summary>
        /// Before _patChart.Update() is called, a financial tab box view is switched back to the
        /// patient view. Setting _patChart to null afterwards makes any repeat call skip the whole
        /// block.
        /// </summary>
        private void Form_Unload(object sender, EventArgs e)
        {
            if (this._patChart != null)
            {
                if (this._patChart.ViewTabBox == mdlClinicalCharting.TabBoxType.TAB_BOX_FINANCIAL)
                {
                    this._patChart.ViewTabBox = mdlClinicalCharting.TabBoxType.TAB_BOX_PATIENT;
                }

                this._patChart.Update();
                this._inFront = false;
                this._isChartLoading = false;
                this._patChart = null;
            }

        }

        #endregion

        private void frmClinicalCharting_Shown(System.Object sender, System.EventArgs e)
        {
            // WORKAROUND: TO FIX THE GRID ROW NOT SHOWING THEN CLICK TREATMENT PLAN OR TREATMENT HISTORY
            WindowState = FormWindowState.Minimized;
            WindowState = FormWindowState.Maximized;

            // Master rows are expanded before the tab index is restored.
            this.ShowMasterRowExpanded();
            // If the main form's last active form is missing or is another form type, the first
            // tab is shown. Otherwise the last page index recorded by SelectedPageChanged is
            // restored, and GetValueOrDefault gives 0 when none was recorded.
            if (frmMain.DefInstance.LastActiveForm == null || frmMain.DefInstance.LastActiveForm.GetType() != GetType())
            {
                tabControlTreatment.SelectedTabPageIndex = 0;
                return;
            }
            tabControlTreatment.SelectedTabPageIndex = _LastTabPageIndex.GetValueOrDefault();
        }

        #region Menu Functions

        /// <summary>
        /// Maps the clicked button back to its index. A sender not registered in TButton gives
        /// IndexOfValue -1, and Keys[-1] throws. _isChartLoading is held true for the whole action
        /// so Form_KeyUp ignores keys meanwhile.
        /// </summary>
        private void TButton_Click(System.Object sender, System.EventArgs e)
        {
            SimpleButton tb = (SimpleButton)sender;
            int Index = TButton.Keys[TButton.IndexOfValue(tb)];

            this._isChartLoading = true;
            switch (Index)
            {
                case 1:
                    PrintTxReport();
                    break;
                case 2:
                    if (this._currentScreen == (int)mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART)
                    {
                        GetSelectedTxs();
                        frmPatScheduleNext.LoadForm(_patsNumber, _TransNumbers);
                    }

                    this.BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART);
                    break;
            }
            this._isChartLoading = false;
        }
        #endregion

        /// <summary>
        /// The clicked box's index is cast straight to TabBoxType and stored in _patChart.
        /// Financial labels load here only when the financial box is chosen while
        /// _isFinancialLoaded is still false.
        /// </summary>
        private void txtTabBox_Click(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            int index = txtTabBox.Keys[txtTabBox.IndexOfValue(txt)];
            _patChart.ViewTabBox = (mdlClinicalCharting.TabBoxType)index;

            if (index == (int)mdlClinicalCharting.TabBoxType.TAB_BOX_FINANCIAL && _isFinancialLoaded == false)
            {
                LoadFinancialLabels();
            }
        }
        private void _TxEntry_ToothChartDataGenerated(object sender, EventArgs e)
        {
            // Passes the tooth chart data produced by the treatment entry control to tcChart for
            // display.
            tcChart.SetTcData(_TxEntry.TcData);
        }

        #region tab control events

        private void tabControlTreatment_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {

            // The wait cursor set here is restored to the default at the end of
            // SelectedPageChanged.
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// The page's data is reloaded each time it is selected, not once. The resulting index is
        /// kept in _LastTabPageIndex for the Shown handler to restore.
        /// </summary>
        private void tabControlTreatment_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == tabPageTreatmentHistory)
            {
                LoadDentalHistory();
                this.gvTreatmentHistory.Focus();
                gvTreatmentHistory.MoveFirst();
            }
            else if (e.Page == tabPageTreatmentPlan)
            {
                LoadDentalTreatment();
                this.gvTreatmentPlan.Focus();
            }
            else if (e.Page == tabToothChart)
            {
                this.LoadToothChart();
            }

            _LastTabPageIndex = tabControlTreatment.SelectedTabPageIndex;
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Custom Functions for Second Tab
        /// <summary>
        /// Determines whether the master notes needs an expander or not.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvTreatmentPlan_MasterRowEmpty(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventArgs e)
        {
            // A row gets an expander only when it exists, is not a Notes row and has non-empty
            // TxComments; every other case, including a null row, reports empty.
            var row = (TDentalTreatmentPlan)gvTreatmentPlan.GetRow(e.RowHandle);
            if (row != null && row.TxStatus != (int)Business.Code.TreatmentStatus.Notes && !string.IsNullOrEmpty(row.TxComments))
            {
                e.IsEmpty = false;
                return;
            }
            e.IsEmpty = true;
        }
        /// <summary>
        /// Applies the row color/background color of the master grid based from the DataRow's color
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComments_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // The checks run in order and later ones win: TxColor first, then estimate, then
            // status 2 or 7. An estimate row with status 2 therefore ends with the status color.
            // TxColor is a decimal OLE color string; a value Convert.ToInt32 cannot parse lands in
            // the catch.
            try
            {
                TDentalTreatmentPlan row = (TDentalTreatmentPlan)((GridView)sender).GetRow(e.RowHandle);
                if (e.RowHandle >= 0 && row.TxColor != null && row.TxColor != string.Empty)
                {
                    int rgbColor = Convert.ToInt32(row.TxColor);
                    e.Appearance.BackColor = ColorTranslator.FromOle(rgbColor);
                }
                if (e.RowHandle >= 0 && row.IsEstimate) e.Appearance.BackColor = ColorTranslator.FromOle(65535);
                if (e.RowHandle >= 0 && new[] { 2, 7 }.Contains(row.TxStatus))
                {
                    e.Appearance.BackColor = ColorTranslator.FromOle(15521983);
                }
            }
            catch (Exception)
            {

                // Only the handler name is logged, not the exception. Flush writes it out at once.
                LogManager.GetCurrentClassLogger().Error("gvComments_RowStyle");
                LogManager.Flush();
            }
        }

        /// <summary>
        /// Override the master grid's master notes display to insert several space characters
        /// into the master grid's note indentation at the start of the string to simulate a
        /// nested note column.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComments_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Text that already contains "Comments:" is left alone, so repeated display passes do
            // not stack the prefix, and Notes rows keep their plain text.
            if (!e.DisplayText.Contains("Comments:") && ((gvTreatmentPlan.GetRow(gvComments.GetRowHandle(e.ListSourceRowIndex)) as TDentalTreatmentPlan).TxStatus != (int)Business.Code.TreatmentStatus.Notes))
            {
                // The fixed run of leading spaces pushes the comment text right, so it sits under
                // the master row's later columns.
                e.DisplayText = string.Format("                                                                Comments: {0}", e.DisplayText);
            }
        }

        /// <summary>
        /// Override the history grid's comment notes display with an indented 'Comments:' prefix
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvHistoryComments_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // PadLeft(82) pads to a total width of 82. "Comments: Hi" is 12 characters and gets 70
            // leading spaces, while text of 82 or more characters gets no indent at all.
            if (!e.DisplayText.Contains("Comments:") && ((gvTreatmentHistory.GetRow(gvHistoryComments.GetRowHandle(e.ListSourceRowIndex)) as TDentalTreatmentPlan).TxStatus != (int)Business.Code.TreatmentStatus.Notes))
            {
                e.DisplayText = string.Format("Comments: {0}", e.DisplayText).PadLeft(82);
            }
        }

        /// <summary>
        /// History grid's master note coloring as well as its notes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvHistoryComments_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            //Do not execute for the expanding notes of history.
            if (e.RowHandle < 0) return;
            // Only the listed statuses change the background; any other status keeps the grid's
            // default appearance.
            try
            {
                var row = (TDentalTreatmentPlan)((GridView)sender).GetRow(e.RowHandle);
                switch (row.TxStatus)
                {
                    case (int)Business.Code.TreatmentStatus.TreatmentComplete:
                    case (int)Business.Code.TreatmentStatus.EvaluationComplete:
                        e.Appearance.BackColor = ColorTranslator.FromOle(13551098);
                        break;
                    case (int)Business.Code.TreatmentStatus.MasterNotes:
                        e.Appearance.BackColor = ColorTranslator.FromOle(14671839);
                        break;
                    case (int)Business.Code.TreatmentStatus.ExamNotes:
                        e.Appearance.BackColor = ColorTranslator.FromOle(12648447);
                        break;
                    case (int)Business.Code.TreatmentStatus.NonDentalPlanned:
                        e.Appearance.BackColor = ColorTranslator.FromOle(9498256);
                        break;
                    case (int)Business.Code.TreatmentStatus.NonDentalComplete:
                        e.Appearance.BackColor = ColorTranslator.FromOle(16436871);
                        break;
                }
            }
            catch (Exception)
            {

                LogManager.GetCurrentClassLogger().Error("gvHistoryComments_RowStyle");
                LogManager.Flush();
            }
        }
        #endregion

        #region Custom Function for First Tab

        /// <summary>
        /// Change the following display. A Visit of 0 to blank/nothing and, for notes, Amount to blank and Code to 'Notes' 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvTreatmentPlan_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Visible row handle for this list-source row, used for the status, reference, date
            // and comments lookups below.
            int row = gvTreatmentPlan.GetRowHandle(e.ListSourceRowIndex);
            if (e.Column.FieldName == "TxSurface" && e.Value != null)
            {
                // TxSurface stores a number, and the cell shows the description
                // GetToothSurfaceDesc returns for it.
                e.DisplayText = TDentalTreatmentPlan.GetToothSurfaceDesc(int.Parse(e.Value.ToString()));
            }
            else if (e.Column.Name == "Procedure" && Convert.ToInt32(gvTreatmentPlan.GetRowCellValue(row, "TxStatus")) == (int)Business.Code.TreatmentStatus.Notes)
            {
                // A Notes row with TxDentalReference 0 shows its comments as they are. A nonzero
                // reference turns it into "EDITED(<short date>): <comments>", using TxDate.
                if (Convert.ToInt32(gvTreatmentPlan.GetRowCellValue(row, "TxDentalReference").ToString()) == 0)
                {
                    e.DisplayText = gvTreatmentPlan.GetRowCellValue(row, "TxComments").ToString();
                }
                else
                {
                    e.DisplayText = string.Format("EDITED({0}): {1}", Convert.ToDateTime(gvTreatmentPlan.GetRowCellValue(row, "TxDate")).ToShortDateString(), gvTreatmentPlan.GetRowCellValue(row, "TxComments"));
                }
            }
            else if (e.Column.Name == "Amount" && Convert.ToInt32(gvTreatmentPlan.GetRowCellValue(row, "TxStatus")) == (int)Business.Code.TreatmentStatus.Notes)
            {
                e.DisplayText = string.Empty;
            }
            else if (e.Column.Name == "Code" && Convert.ToInt32(gvTreatmentPlan.GetRowCellValue(row, "TxStatus")) == (int)Business.Code.TreatmentStatus.Notes)
            {
                e.DisplayText = "Notes";
            }
            else if (e.Column.Name == "Visit" && e.DisplayText == "0")
            {
                // A Visit value of 0 is shown blank; other visit numbers are unchanged.
                e.DisplayText = string.Empty;
            }
        }

        /// <summary>
        /// Gives the grid's indirect notes color base from the value of 'TxColor'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvTreatmentPlan_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Unlike gvComments_RowStyle, an estimate row returns as soon as it is colored, so the
            // status color never replaces it. Any exception is logged with its message and the row
            // keeps whatever was set before the failure.
            try
            {

                //If the TxColor has been specified, it will apply to that row. OLE color
                if (e.RowHandle >= 0 && gvTreatmentPlan.GetRowCellValue(e.RowHandle, "TxColor") != null)
                {
                    if (gvTreatmentPlan.GetRowCellValue(e.RowHandle, "TxColor").ToString() != string.Empty)
                    {
                        int rgbColor = Convert.ToInt32(gvTreatmentPlan.GetRowCellValue(e.RowHandle, "TxColor").ToString());
                        e.Appearance.BackColor = ColorTranslator.FromOle(rgbColor);
                    }
                }

                //Procedures that are marked as estimate will be in yellow
                if (e.RowHandle >= 0 && gvTreatmentPlan.GetRowCellValue(e.RowHandle, "IsEstimate") != null && Convert.ToBoolean(gvTreatmentPlan.GetRowCellValue(e.RowHandle, "IsEstimate").ToString()))
                {
                    e.Appearance.BackColor = ColorTranslator.FromOle(65535);
                    return;
                }

                //If the procedure plan complete or cancelled, apply bgColor
                if (e.RowHandle >= 0 && gvTreatmentPlan.GetRowCellValue(e.RowHandle, "TxStatus") != null && new[] { 2, 7 }.Contains((int)gvTreatmentPlan.GetRowCellValue(e.RowHandle, "TxStatus")))
                {
                    e.Appearance.BackColor = ColorTranslator.FromOle(15521983);
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error("{0} {1}", "gvTreatmentPlan_RowStyle", ex.Message);
            }
        }

        /// <summary>
        /// Makes sure the row has an entry in line. For Notes rows it sums the widths of the
        /// visible columns from index 2 onward and measures the TxProcNumber display text wrapped
        /// to that width in column 0's font. The measured height becomes the row height. For
        /// example, visible columns of width 200 and 300 give a 500-pixel wrap width. Rows of other
        /// statuses keep their default height.
        /// </summary>
        private void gvTreatmentPlan_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            var item = line.FirstOrDefault(x => x.Index == e.RowHandle);
            if (item == null)
            {
                line.Add(new Line { Index = e.RowHandle, NoteHeight = 0, NoteWidth = 0 });
            }

            if (gvTreatmentPlan.GetRowCellValue(e.RowHandle, "TxStatus") != null &&
                int.Parse(gvTreatmentPlan.GetRowCellValue(e.RowHandle, "TxStatus").ToString()) == (int)Business.Code.TreatmentStatus.Notes)
            {
                var elem = line.FirstOrDefault(x => x.Index == e.RowHandle);
                int widthSum = 0;
                for (int i = 2; i < gvTreatmentPlan.Columns.Count; i++)
                {
                    if (gvTreatmentPlan.Columns[i].Visible)
                        widthSum += gvTreatmentPlan.Columns[i].Width;
                }
                Graphics g = this.CreateGraphics();
                Font f = gvTreatmentPlan.Columns[0].AppearanceCell.Font;
                string text = gvTreatmentPlan.GetRowCellDisplayText(e.RowHandle, "TxProcNumber").ToString();
                SizeF strSize = g.MeasureString(text, f, widthSum);
                g.Dispose();
                elem.NoteHeight = Convert.ToInt32(strSize.Height);
                // NoteWidth keeps the measured width plus 100; the row height uses only
                // NoteHeight.
                elem.NoteWidth = Convert.ToInt32(strSize.Width + 100);
                e.RowHeight = elem.NoteHeight;
            }
        }
        #endregion

        #region Custom Function for Second Tab

        /// <summary>
        /// Same measurement as the plan grid, but for HistoryNotes rows. After any height
        /// calculation, including those for rows that are not notes, the row's master detail is set
        /// to expanded, so history comments open as rows are laid out.
        /// </summary>
        private void gvTreatmentHistory_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            var item = line.FirstOrDefault(x => x.Index == e.RowHandle);
            if (item == null)
            {
                line.Add(new Line { Index = e.RowHandle, NoteHeight = 0, NoteWidth = 0 });
            }

            if (gvTreatmentHistory.GetRowCellValue(e.RowHandle, "TxStatus") != null
                && int.Parse(gvTreatmentHistory.GetRowCellValue(e.RowHandle, "TxStatus").ToString()) == (int)Business.Code.TreatmentStatus.HistoryNotes)
            {
                var elem = line.FirstOrDefault(x => x.Index == e.RowHandle);
                int widthSum = 0;
                for (int i = 2; i < gvTreatmentHistory.Columns.Count; i++)
                {
                    if (gvTreatmentHistory.Columns[i].Visible)
                        widthSum += gvTreatmentHistory.Columns[i].Width;
                }
                Graphics g = this.CreateGraphics();
                Font f = gvTreatmentHistory.Columns[0].AppearanceCell.Font;
                string text = gvTreatmentHistory.GetRowCellDisplayText(e.RowHandle, "TxProcNumber").ToString();
                SizeF strSize = g.MeasureString(text, f, widthSum);
                g.Dispose();
                elem.NoteHeight = Convert.ToInt32(strSize.Height);
                elem.NoteWidth = Convert.ToInt32(strSize.Width + 100);
                e.RowHeight = elem.NoteHeight;
            }
            this.gvTreatmentHistory.SetMasterRowExpanded(e.RowHandle, true);
        }

        #endregion

    }
}
