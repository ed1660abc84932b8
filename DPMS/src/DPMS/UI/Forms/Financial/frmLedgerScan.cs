/*
 * Runs a ledger search from ribbon criteria and shows the matching transactions in a grid. The
 * criteria are a date range, optional minimum and maximum amounts, reference text and a
 * transaction type. Run passes them to TARList.LedgerScan and binds the result to the grid.
 * Rebinding raises the view's DataSourceChanged, which switches the Excel, PDF and label buttons
 * on only when rows came back, so those actions always follow a successful Run. Double-clicking a
 * data row raises PatientSelected with that row's patient number. The patient and sub-type lookup
 * lists loaded in the constructor turn the ID columns into readable names.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraPrinting;
using DPMS.Extensions;
using DPMS.Business;
using Csla;
using Csla.Core;
using DPMS.Business.Financial;
using DPMS.Business.Caching.Digest;
using AutoUpdaterDotNET;

namespace DPMS.UI.Forms.Financial
{
    /// <summary>
    /// Ribbon form holding the criteria editors, the results grid and the action buttons; all state
    /// lives in its controls, not in separate fields.
    /// </summary>
    public class frmLedgerScan : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Events

        #region PatientSelected

        /// <summary>
        /// Carries the ARPatsNumber of a double-clicked row; the form does nothing else with it, so
        /// any navigation is up to the subscriber.
        /// </summary>
        public event EventHandler<int> PatientSelected;

        /// <summary>
        /// Called only from the grid's double-click handler.
        /// </summary>
        private void OnPatientSelected(int patientID)
        {
            // With no subscribers this does nothing.
            PatientSelected?.Invoke(this, patientID);
        }

        #endregion

        #endregion
        #region Constructors

        #region frmLedgerScan
        
        public frmLedgerScan()
        {
            // Must run first, because every control used below is created inside it and would
            // still be null before it.
            InitializeComponent();

            // The search opens on the month up to today. AddMonths clamps to the last valid day,
            // so 31 March gives a start of 28 or 29 February.
            barEditItem_Start.EditValue = DateTime.Today.AddMonths(-1);
            barEditItem_End.EditValue   = DateTime.Today;

            // Replaces the design-time bsPatientList, so the Patient column maps each row's
            // ARPatsNumber to a digest's PatientID and shows its NameLastFirst.
            var patientDigest = DigestManager.PatientDigest_GetCurrent<System.ComponentModel.BindingList<IPatientDigest>>();
            this.riluPatient.DataSource = patientDigest;

            // These transaction types feed only the Type criterion, not the grid columns.
            var typeList = TarTranType.AllUsed();
            // Adds an ArCode 0 entry labelled "[ALL]" alongside the used transaction types, so the
            // Type box has a choice for no particular type.
            typeList.Add(new TarTranType() { ArCode = 0, ArCodeDesc = "[ALL]" });
            // The entries are sorted by description only for display. The edit value is still
            // ArCode through ValueMember.
            repLookupEdit_Code.DataSource = 
                typeList
                .OrderBy(x => x.ArCodeDesc)
                .ToList()
                ;
            // 0 selects the "[ALL]" entry added above, so a first Run is not limited to one type.
            barEditItem_Code.EditValue = 0;
            // Lets the Desc column show the FullDesc of the sub-type whose CodeTypeID matches each
            // row's CodeTypeID.
            riluCodeType.DataSource = TARSubTypeList.All;
        }

        #endregion

        #endregion

        /// <summary>
        /// Determines where to save de file.
        /// </summary>
        private string GetSaveDirectory()
        {
            // determines where to save de file
            String saveDir = string.Empty;
            // This only sets the dialog's starting folder. It uses the \\Client\C$ share when it
            // can be reached, otherwise C:\. The user can still save anywhere.
            if (System.IO.Directory.Exists(@"\\Client\C$\"))
            {
                saveDir = @"\\Client\C$\";
            }
            else
            {
                saveDir = @"C:\";
            }
            return saveDir;
        }

        #region Form Events

        #region barbtnRun_ItemClick

        /// <summary>
        /// When reading an editor or the search throws, the assignment to DataSource never happens,
        /// so the grid keeps the previous result and the buttons keep their state.
        /// </summary>
        private void barbtnRun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The search runs synchronously on the UI thread, so the form stays unresponsive
                // under this cursor until LedgerScan returns.
                Cursor.Current = Cursors.WaitCursor;

                // Casting a cleared date editor to DateTime throws. The catch below turns that
                // into a message box instead of running the search.
                DateTime dtStart        = (DateTime)barEditItem_Start.EditValue;
                DateTime dtEnd          = (DateTime)barEditItem_End.EditValue;
                // The money editors allow null input, so an empty amount box arrives here as null
                // rather than 0.
                Decimal? amountMin      = (Decimal?)barEditItem_AmtFrom.EditValue;
                Decimal? amountMax      = (Decimal?)barEditItemAmtTo.EditValue;
                // A blank reference is passed as an empty string, never null.
                String referenceField   = (barEditItemRef.EditValue ?? string.Empty).ToString();
                // Holds the ArCode chosen in the Type lookup: 0 for the "[ALL]" entry, or null if
                // the editor has been cleared; either is passed on unchanged.
                Int32? typeId           = (Int32?)barEditItem_Code.EditValue;
                
                // Assigning the data source raises the view's DataSourceChanged. That handler
                // enables or disables the export and label buttons from the new row count.
                grdResults.DataSource   = TARList.LedgerScan(dtStart, dtEnd, amountMin, amountMax, referenceField, typeId);
            }
            catch (Exception ex)
            {
                // Only ex.Message is shown; the exception goes no further and the form stays open
                // for another try.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Oh, darn!  That didn't go as expected!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                // This is in finally so the wait cursor is restored even when the search throws.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region barbtnClose_ItemClick

        private void barbtnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        #endregion

        #region grdViewTARItems_DoubleClick

        /// <summary>
        /// The sender is the view that raised the event; the row itself is then read through
        /// grdViewTARItems, the same view wired to this handler.
        /// </summary>
        private void grdViewTARItems_DoubleClick(object sender, EventArgs e)
        {
            var gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            // DoubleClick gives no position, so the hit test uses the current mouse position
            // converted to grid coordinates. Double-clicks on headers, the footer or empty space
            // match no row and are ignored.
            System.Drawing.Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView.CalcHitInfo(pt);
            // IsDataRow rejects group rows, whose handles are negative. For example, in a view
            // grouped by patient, a double-click on a group header hits InRow but is ignored, so
            // the cast to TAR is reached only for real rows.
            if ((info.InRow || info.InRowCell) && gridView.IsDataRow(info.RowHandle))
            {
                // Grab the TAR
                var t = (TAR)grdViewTARItems.GetRow(info.RowHandle);

                // Fire it
                OnPatientSelected(t.ARPatsNumber);
            }
        }

        #endregion

        #region barbtnExportExcel_ItemClick

        /// <summary>
        /// Exports the grid's current view to an .xlsx file chosen by the user; a cancelled dialog
        /// does nothing.
        /// </summary>
        private void barbtnExportExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The starting folder is only a suggestion; the file ends up wherever the dialog
                // returns.
                String saveDir = GetSaveDirectory();

                // create save file dialog
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.InitialDirectory = saveDir;
                fileDialog.FileName = "LedgerScan.xlsx"; 
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    grdResults.ExportToXlsx(fileDialog.FileName);
                    // The message shows the full path that was written.
                    DevExpress.XtraEditors.XtraMessageBox.Show($"Document created: {fileDialog.FileName}");
                }
            }
            catch (Exception)
            {
                // Any failure, including a file that is locked or a folder that can't be written,
                // ends here with a fixed message; the exception's details are not shown.
                DevExpress.XtraEditors.XtraMessageBox.Show("There was an error exporting to Excel.");
            }
        }

        #endregion

        #region barbtnExportPDF_ItemClick

        /// <summary>
        /// Prints the grid through a PrintableComponentLink and saves the result as PDF; a
        /// cancelled dialog does nothing.
        /// </summary>
        private void barbtnExportPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                String saveDir = GetSaveDirectory();

                // create save file dialog
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.InitialDirectory = saveDir;
                fileDialog.FileName = "LedgerScan.pdf"; 
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // A new PrintingSystem is made for each export, so no page settings carry over
                    // between runs.
                    PrintableComponentLink printableComponentLink1 = new PrintableComponentLink(new PrintingSystem());
                    // Auto width is turned off and columns are best-fitted so each column keeps
                    // its content width. The page is then scaled to one page wide. These settings
                    // also stay on the on-screen grid after the export.
                    grdViewTARItems.OptionsView.ColumnAutoWidth = false;
                    grdViewTARItems.BestFitColumns();
                    grdViewTARItems.OptionsPrint.AutoWidth = false;
                    printableComponentLink1.Component       = this.grdResults;
                    // The document must exist before Document.AutoFitToPagesWidth can be set on
                    // it, so this call comes first.
                    printableComponentLink1.CreateDocument(false);
                    // 1 means the whole width is shrunk to fit a single page across; the height
                    // still runs over as many pages as needed.
                    printableComponentLink1.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                    // Writes the document built above; if the folder can't be written, the catch
                    // below reports it.
                    printableComponentLink1.PrintingSystem.ExportToPdf(fileDialog.FileName);
                    DevExpress.XtraEditors.XtraMessageBox.Show($"Document created: {fileDialog.FileName}");
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("There was an error exporting to PDF.");
            }
        }

        #endregion

        #region barbtnCreateLabels_ItemClick

        /// <summary>
        /// Sends the distinct patients of the rows now shown in the grid to the label options
        /// dialog.
        /// </summary>
        private void barbtnCreateLabels_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Row handles 0 to DataRowCount - 1 cover the view's data rows in their current
            // filtered and sorted order. Distinct runs before the cast, so each patient appears
            // once; for example, five rows for two patients give two IDs. The query is lazy and is
            // evaluated when the label dialog enumerates it.
            var pList = Enumerable
                        .Range(0, this.grdResults.DefaultView.DataRowCount)
                        .Select(x => ((DevExpress.XtraGrid.Views.Grid.GridView)this.grdResults.MainView).GetRowCellValue(x, "ARPatsNumber"))
                        .Distinct()
                        .Cast<Int32>();
            
            // The dialog is modal, so the grid can't be re-run or re-filtered from this form while
            // the dialog enumerates the patient list.
            DPMS.Reports.frmLabelsOption frm = new DPMS.Reports.frmLabelsOption(pList, true);
            frm.ShowDialog();
        }

        #endregion

        #region grdViewTARItems_DataSourceChanged

        /// <summary>
        /// Fires after each Run rebinds the grid, so the button states always follow the latest
        /// result.
        /// </summary>
        private void grdViewTARItems_DataSourceChanged(object sender, EventArgs e)
        {
            var gv = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // The designer starts these buttons disabled. This keeps them off whenever the current
            // result has no rows, so there is never an export or label run on an empty list.
            var dataFound = gv.DataRowCount > 0;

            barbtnExportExcel.Enabled   = dataFound;
            barbtnExportPDF.Enabled     = dataFound;
            barbtnCreateLabels.Enabled  = dataFound;

        }

        #endregion

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds components the form must release in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Components held in the components container are released only when disposing; the
            // base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon groups, criteria editors and grid columns, and wires the Run, Close,
        /// export, label, double-click and DataSourceChanged handlers. The BeginInit and EndInit
        /// pairs hold back each component's setup until all its properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLedgerScan));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barGrpAction = new DevExpress.XtraBars.BarButtonGroup();
            this.barbtnRun = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDateStart = new DevExpress.XtraBars.BarEditItem();
            this.repDateEdit_Start = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barDateEnd = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem_Start = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem_End = new DevExpress.XtraBars.BarEditItem();
            this.repDateEdit_End = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem_AmtFrom = new DevExpress.XtraBars.BarEditItem();
            this.repMoneyEdit_From = new DPMS.Controls.TextEdits.RepositoryItemMoneyEdit();
            this.barEditItemAmtTo = new DevExpress.XtraBars.BarEditItem();
            this.repMoneyEdit_To = new DPMS.Controls.TextEdits.RepositoryItemMoneyEdit();
            this.barEditItemRef = new DevExpress.XtraBars.BarEditItem();
            this.repTextEdit_Ref = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem_Code = new DevExpress.XtraBars.BarEditItem();
            this.repLookupEdit_Code = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsTarTranType = new System.Windows.Forms.BindingSource();
            this.barbtnExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnExportPDF = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnCreateLabels = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribGrpDateCriteria = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribGrpAmtCriteria = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribGrpMisc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.grdResults = new DevExpress.XtraGrid.GridControl();
            this.bsTarList = new System.Windows.Forms.BindingSource();
            this.grdViewTARItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcArTransNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPatient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riluPatient = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsPatientList = new System.Windows.Forms.BindingSource();
            this.gcCodeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riluCodeType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bstarSubType = new System.Windows.Forms.BindingSource();
            this.gcReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInsPolID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcArAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_Start.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_End.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMoneyEdit_From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMoneyEdit_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEdit_Ref)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLookupEdit_Code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTarTranType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTarList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTARItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riluPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPatientList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riluCodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bstarSubType)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationIcon = DevExpress.XtraPrinting.Preview.PrintRibbonControllerResources.RibbonPrintPreview_FindLarge;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barGrpAction,
            this.barbtnRun,
            this.barbtnClose,
            this.barDateStart,
            this.barDateEnd,
            this.barEditItem_Start,
            this.barEditItem_End,
            this.barEditItem_AmtFrom,
            this.barEditItemAmtTo,
            this.barEditItemRef,
            this.barEditItem_Code,
            this.barbtnExportExcel,
            this.barbtnExportPDF,
            this.barbtnCreateLabels});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 15;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDateEdit_Start,
            this.repDateEdit_End,
            this.repMoneyEdit_From,
            this.repMoneyEdit_To,
            this.repTextEdit_Ref,
            this.repLookupEdit_Code});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(837, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // barGrpAction
            // 
            this.barGrpAction.Caption = "barButtonGroup1";
            this.barGrpAction.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barGrpAction.Id = 1;
            this.barGrpAction.Name = "barGrpAction";
            // 
            // barbtnRun
            // 
            this.barbtnRun.Caption = "Run";
            this.barbtnRun.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnRun.Glyph")));
            this.barbtnRun.Id = 3;
            this.barbtnRun.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtnRun.LargeGlyph")));
            this.barbtnRun.Name = "barbtnRun";
            this.barbtnRun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnRun_ItemClick);
            // 
            // barbtnClose
            // 
            this.barbtnClose.Caption = "&Close";
            this.barbtnClose.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnClose.Glyph")));
            this.barbtnClose.Id = 4;
            this.barbtnClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtnClose.LargeGlyph")));
            this.barbtnClose.Name = "barbtnClose";
            this.barbtnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnClose_ItemClick);
            // 
            // barDateStart
            // 
            this.barDateStart.Caption = "Start Date";
            this.barDateStart.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barDateStart.Edit = this.repDateEdit_Start;
            this.barDateStart.Id = 1;
            this.barDateStart.Name = "barDateStart";
            // 
            // repDateEdit_Start
            // 
            this.repDateEdit_Start.AutoHeight = false;
            this.repDateEdit_Start.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateEdit_Start.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateEdit_Start.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.repDateEdit_Start.Name = "repDateEdit_Start";
            // 
            // barDateEnd
            // 
            this.barDateEnd.Caption = "End Date";
            this.barDateEnd.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barDateEnd.Edit = this.repDateEdit_Start;
            this.barDateEnd.EditValue = new System.DateTime(2015, 2, 4, 0, 0, 0, 0);
            this.barDateEnd.Id = 2;
            this.barDateEnd.Name = "barDateEnd";
            // 
            // barEditItem_Start
            // 
            this.barEditItem_Start.Caption = "From";
            this.barEditItem_Start.Edit = this.repDateEdit_Start;
            this.barEditItem_Start.Id = 3;
            this.barEditItem_Start.Name = "barEditItem_Start";
            this.barEditItem_Start.Width = 100;
            // 
            // barEditItem_End
            // 
            this.barEditItem_End.Caption = "To    ";
            this.barEditItem_End.Edit = this.repDateEdit_End;
            this.barEditItem_End.Id = 4;
            this.barEditItem_End.Name = "barEditItem_End";
            this.barEditItem_End.Width = 100;
            // 
            // repDateEdit_End
            // 
            this.repDateEdit_End.AutoHeight = false;
            this.repDateEdit_End.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateEdit_End.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateEdit_End.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.repDateEdit_End.Name = "repDateEdit_End";
            // 
            // barEditItem_AmtFrom
            // 
            this.barEditItem_AmtFrom.Caption = "From";
            this.barEditItem_AmtFrom.Edit = this.repMoneyEdit_From;
            this.barEditItem_AmtFrom.Id = 7;
            this.barEditItem_AmtFrom.Name = "barEditItem_AmtFrom";
            this.barEditItem_AmtFrom.Width = 65;
            // 
            // repMoneyEdit_From
            // 
            this.repMoneyEdit_From.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repMoneyEdit_From.AutoHeight = false;
            this.repMoneyEdit_From.DisplayFormat.FormatString = "c2";
            this.repMoneyEdit_From.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repMoneyEdit_From.Name = "repMoneyEdit_From";
            // 
            // barEditItemAmtTo
            // 
            this.barEditItemAmtTo.Caption = "To    ";
            this.barEditItemAmtTo.Edit = this.repMoneyEdit_To;
            this.barEditItemAmtTo.Id = 8;
            this.barEditItemAmtTo.Name = "barEditItemAmtTo";
            this.barEditItemAmtTo.Width = 65;
            // 
            // repMoneyEdit_To
            // 
            this.repMoneyEdit_To.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repMoneyEdit_To.AutoHeight = false;
            this.repMoneyEdit_To.DisplayFormat.FormatString = "c2";
            this.repMoneyEdit_To.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repMoneyEdit_To.Name = "repMoneyEdit_To";
            // 
            // barEditItemRef
            // 
            this.barEditItemRef.Caption = "Reference";
            this.barEditItemRef.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barEditItemRef.Edit = this.repTextEdit_Ref;
            this.barEditItemRef.Id = 10;
            this.barEditItemRef.Name = "barEditItemRef";
            this.barEditItemRef.Width = 150;
            // 
            // repTextEdit_Ref
            // 
            this.repTextEdit_Ref.AutoHeight = false;
            this.repTextEdit_Ref.Name = "repTextEdit_Ref";
            // 
            // barEditItem_Code
            // 
            this.barEditItem_Code.Caption = "Type         ";
            this.barEditItem_Code.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barEditItem_Code.Edit = this.repLookupEdit_Code;
            this.barEditItem_Code.Id = 11;
            this.barEditItem_Code.Name = "barEditItem_Code";
            this.barEditItem_Code.Width = 150;
            // 
            // repLookupEdit_Code
            // 
            this.repLookupEdit_Code.AutoHeight = false;
            this.repLookupEdit_Code.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLookupEdit_Code.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ArCodeDesc", 40, "Type"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ArCode", 12, "TypeID")});
            this.repLookupEdit_Code.DataSource = this.bsTarTranType;
            this.repLookupEdit_Code.DisplayMember = "ArCodeDesc";
            this.repLookupEdit_Code.Name = "repLookupEdit_Code";
            this.repLookupEdit_Code.ValueMember = "ArCode";
            // 
            // bsTarTranType
            // 
            this.bsTarTranType.DataSource = typeof(DPMS.Business.Financial.TarTranType);
            // 
            // barbtnExportExcel
            // 
            this.barbtnExportExcel.Caption = "Export to Excel";
            this.barbtnExportExcel.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barbtnExportExcel.Enabled = false;
            this.barbtnExportExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnExportExcel.Glyph")));
            this.barbtnExportExcel.Id = 12;
            this.barbtnExportExcel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtnExportExcel.LargeGlyph")));
            this.barbtnExportExcel.Name = "barbtnExportExcel";
            this.barbtnExportExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnExportExcel_ItemClick);
            // 
            // barbtnExportPDF
            // 
            this.barbtnExportPDF.Caption = "Export to PDF";
            this.barbtnExportPDF.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barbtnExportPDF.Enabled = false;
            this.barbtnExportPDF.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnExportPDF.Glyph")));
            this.barbtnExportPDF.Id = 13;
            this.barbtnExportPDF.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtnExportPDF.LargeGlyph")));
            this.barbtnExportPDF.Name = "barbtnExportPDF";
            this.barbtnExportPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnExportPDF_ItemClick);
            // 
            // barbtnCreateLabels
            // 
            this.barbtnCreateLabels.Caption = "Create Labels";
            this.barbtnCreateLabels.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barbtnCreateLabels.Enabled = false;
            this.barbtnCreateLabels.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnCreateLabels.Glyph")));
            this.barbtnCreateLabels.Id = 14;
            this.barbtnCreateLabels.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtnCreateLabels.LargeGlyph")));
            this.barbtnCreateLabels.Name = "barbtnCreateLabels";
            this.barbtnCreateLabels.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnCreateLabels_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribGrpDateCriteria,
            this.ribGrpAmtCriteria,
            this.ribGrpMisc,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribGrpDateCriteria
            // 
            this.ribGrpDateCriteria.Glyph = ((System.Drawing.Image)(resources.GetObject("ribGrpDateCriteria.Glyph")));
            this.ribGrpDateCriteria.ItemLinks.Add(this.barEditItem_Start);
            this.ribGrpDateCriteria.ItemLinks.Add(this.barEditItem_End);
            this.ribGrpDateCriteria.Name = "ribGrpDateCriteria";
            this.ribGrpDateCriteria.ShowCaptionButton = false;
            this.ribGrpDateCriteria.Text = "Date Criteria";
            // 
            // ribGrpAmtCriteria
            // 
            this.ribGrpAmtCriteria.ItemLinks.Add(this.barEditItem_AmtFrom);
            this.ribGrpAmtCriteria.ItemLinks.Add(this.barEditItemAmtTo);
            this.ribGrpAmtCriteria.Name = "ribGrpAmtCriteria";
            this.ribGrpAmtCriteria.Text = "Amount Criteria";
            // 
            // ribGrpMisc
            // 
            this.ribGrpMisc.ItemLinks.Add(this.barEditItemRef);
            this.ribGrpMisc.ItemLinks.Add(this.barEditItem_Code);
            this.ribGrpMisc.Name = "ribGrpMisc";
            this.ribGrpMisc.Text = "Other Criteria";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtnRun);
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtnExportExcel);
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtnExportPDF);
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtnCreateLabels);
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtnClose);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Action";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 545);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(837, 31);
            // 
            // grdResults
            // 
            this.grdResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdResults.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdResults.DataSource = this.bsTarList;
            this.grdResults.Location = new System.Drawing.Point(12, 150);
            this.grdResults.MainView = this.grdViewTARItems;
            this.grdResults.MenuManager = this.ribbon;
            this.grdResults.Name = "grdResults";
            this.grdResults.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riluPatient,
            this.riluCodeType});
            this.grdResults.Size = new System.Drawing.Size(813, 389);
            this.grdResults.TabIndex = 0;
            this.grdResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewTARItems});
            // 
            // bsTarList
            // 
            this.bsTarList.DataSource = typeof(DPMS.Business.Financial.TAR);
            // 
            // grdViewTARItems
            // 
            this.grdViewTARItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcArTransNumber,
            this.gcRecordDate,
            this.gcPatient,
            this.gcCodeType,
            this.gcReference,
            this.gcEOD,
            this.gcInsPolID,
            this.gcUser,
            this.gcArAmount});
            this.grdViewTARItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewTARItems.GridControl = this.grdResults;
            this.grdViewTARItems.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ARAmount", this.gcArAmount, "{0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ARTransNumber", null, "")});
            this.grdViewTARItems.Name = "grdViewTARItems";
            this.grdViewTARItems.OptionsBehavior.Editable = false;
            this.grdViewTARItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewTARItems.OptionsView.ShowFooter = true;
            this.grdViewTARItems.OptionsView.ShowIndicator = false;
            this.grdViewTARItems.DoubleClick += new System.EventHandler(this.grdViewTARItems_DoubleClick);
            this.grdViewTARItems.DataSourceChanged += new System.EventHandler(this.grdViewTARItems_DataSourceChanged);
            // 
            // gcArTransNumber
            // 
            this.gcArTransNumber.Caption = "ID";
            this.gcArTransNumber.FieldName = "ARTransNumber";
            this.gcArTransNumber.Name = "gcArTransNumber";
            this.gcArTransNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gcArTransNumber.Visible = true;
            this.gcArTransNumber.VisibleIndex = 0;
            this.gcArTransNumber.Width = 122;
            // 
            // gcRecordDate
            // 
            this.gcRecordDate.Caption = "RecordDate";
            this.gcRecordDate.DisplayFormat.FormatString = "d";
            this.gcRecordDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcRecordDate.FieldName = "ARRecordDate";
            this.gcRecordDate.Name = "gcRecordDate";
            this.gcRecordDate.Visible = true;
            this.gcRecordDate.VisibleIndex = 1;
            this.gcRecordDate.Width = 136;
            // 
            // gcPatient
            // 
            this.gcPatient.Caption = "Patient";
            this.gcPatient.ColumnEdit = this.riluPatient;
            this.gcPatient.FieldName = "ARPatsNumber";
            this.gcPatient.Name = "gcPatient";
            this.gcPatient.Visible = true;
            this.gcPatient.VisibleIndex = 2;
            this.gcPatient.Width = 201;
            // 
            // riluPatient
            // 
            this.riluPatient.AutoHeight = false;
            this.riluPatient.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riluPatient.DataSource = this.bsPatientList;
            this.riluPatient.DisplayMember = "NameLastFirst";
            this.riluPatient.Name = "riluPatient";
            this.riluPatient.ValueMember = "PatientID";
            // 
            // bsPatientList
            // 
            this.bsPatientList.DataSource = typeof(DPMS.Business.Caching.Digest.PatientDigest);
            // 
            // gcCodeType
            // 
            this.gcCodeType.Caption = "Desc";
            this.gcCodeType.ColumnEdit = this.riluCodeType;
            this.gcCodeType.FieldName = "CodeTypeID";
            this.gcCodeType.Name = "gcCodeType";
            this.gcCodeType.Visible = true;
            this.gcCodeType.VisibleIndex = 3;
            this.gcCodeType.Width = 122;
            // 
            // riluCodeType
            // 
            this.riluCodeType.AutoHeight = false;
            this.riluCodeType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riluCodeType.DataSource = this.bstarSubType;
            this.riluCodeType.DisplayMember = "FullDesc";
            this.riluCodeType.Name = "riluCodeType";
            this.riluCodeType.ValueMember = "CodeTypeID";
            // 
            // bstarSubType
            // 
            this.bstarSubType.DataSource = typeof(DPMS.Business.Financial.TARSubType);
            // 
            // gcReference
            // 
            this.gcReference.Caption = "Reference";
            this.gcReference.FieldName = "ARReference";
            this.gcReference.Name = "gcReference";
            this.gcReference.Visible = true;
            this.gcReference.VisibleIndex = 4;
            this.gcReference.Width = 503;
            // 
            // gcEOD
            // 
            this.gcEOD.Caption = "EOD";
            this.gcEOD.FieldName = "EODHeader";
            this.gcEOD.Name = "gcEOD";
            this.gcEOD.Visible = true;
            this.gcEOD.VisibleIndex = 5;
            this.gcEOD.Width = 85;
            // 
            // gcInsPolID
            // 
            this.gcInsPolID.Caption = "InsPol";
            this.gcInsPolID.FieldName = "InsPolID";
            this.gcInsPolID.Name = "gcInsPolID";
            this.gcInsPolID.Visible = true;
            this.gcInsPolID.VisibleIndex = 6;
            this.gcInsPolID.Width = 132;
            // 
            // gcUser
            // 
            this.gcUser.Caption = "User";
            this.gcUser.FieldName = "ARUserID";
            this.gcUser.Name = "gcUser";
            this.gcUser.Visible = true;
            this.gcUser.VisibleIndex = 7;
            this.gcUser.Width = 172;
            // 
            // gcArAmount
            // 
            this.gcArAmount.Caption = "Amount";
            this.gcArAmount.DisplayFormat.FormatString = "c";
            this.gcArAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcArAmount.FieldName = "ARAmount";
            this.gcArAmount.Name = "gcArAmount";
            this.gcArAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ARAmount", "{0:c2}")});
            this.gcArAmount.Visible = true;
            this.gcArAmount.VisibleIndex = 8;
            this.gcArAmount.Width = 159;
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem1";
            this.barEditItem2.Edit = this.repMoneyEdit_From;
            this.barEditItem2.Id = 7;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // frmLedgerScan
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 576);
            this.Controls.Add(this.grdResults);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frmLedgerScan";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Financial Ledger Scan";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_Start.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_End.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMoneyEdit_From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMoneyEdit_To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEdit_Ref)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLookupEdit_Code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTarTranType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTarList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTARItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riluPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPatientList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riluCodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bstarSubType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonGroup barGrpAction;
        private DevExpress.XtraBars.BarButtonItem barbtnRun;
        private DevExpress.XtraBars.BarButtonItem barbtnClose;
        /// <summary>
        /// Starts bound to bsTarList; each Run replaces that with the list returned by LedgerScan.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdResults;
        /// <summary>
        /// Read-only view whose footer sums ARAmount as currency and counts ARTransNumber; group
        /// rows carry the same sum and count.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewTARItems;
        private DevExpress.XtraGrid.Columns.GridColumn gcPatient;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riluPatient;
        private System.Windows.Forms.BindingSource bsPatientList;
        private System.Windows.Forms.BindingSource bsTarList;
        private DevExpress.XtraGrid.Columns.GridColumn gcRecordDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcReference;
        private DevExpress.XtraGrid.Columns.GridColumn gcUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcArAmount;
        private DevExpress.XtraBars.BarEditItem barDateStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDateEdit_Start;
        private DevExpress.XtraBars.BarEditItem barDateEnd;
        /// <summary>
        /// This editor and barEditItem_End are the date editors read by Run and preset by the
        /// constructor.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem_Start;
        private DevExpress.XtraBars.BarEditItem barEditItem_End;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDateEdit_End;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribGrpDateCriteria;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribGrpAmtCriteria;
        /// <summary>
        /// The amount editors accept an empty value, which Run passes on as a null bound.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem_AmtFrom;
        private DPMS.Controls.TextEdits.RepositoryItemMoneyEdit repMoneyEdit_From;
        private DevExpress.XtraBars.BarEditItem barEditItemAmtTo;
        private DPMS.Controls.TextEdits.RepositoryItemMoneyEdit repMoneyEdit_To;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private System.Windows.Forms.BindingSource bstarSubType;
        private DevExpress.XtraGrid.Columns.GridColumn gcCodeType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riluCodeType;
        private DevExpress.XtraGrid.Columns.GridColumn gcArTransNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcEOD;
        private DevExpress.XtraGrid.Columns.GridColumn gcInsPolID;
        private DevExpress.XtraBars.BarEditItem barEditItemRef;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEdit_Ref;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribGrpMisc;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLookupEdit_Code;
        /// <summary>
        /// Its edit value is an ArCode, because the lookup's ValueMember is ArCode, while the box
        /// shows ArCodeDesc.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem_Code;
        private System.Windows.Forms.BindingSource bsTarTranType;
        /// <summary>
        /// Starts disabled, like the PDF and label buttons; only the DataSourceChanged handler
        /// turns it on.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barbtnExportExcel;
        private DevExpress.XtraBars.BarButtonItem barbtnExportPDF;
        private DevExpress.XtraBars.BarButtonItem barbtnCreateLabels;

        #endregion
    }

}
