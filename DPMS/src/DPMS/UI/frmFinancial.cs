using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Financial;

namespace DPMS.UI
{
    /// <summary>
    /// The family ledger (FinInfoFactory): every ledger line of the family, or of the chosen
    /// patient only, with the financial (81) and office (82) notes shown as the menu asks, and the
    /// family's ageing below.
    /// </summary>
    public class frmFinancial : XtraForm, IFillable
    {
        private FinInfoFactory _finInfo;
        private int _patsNumber;
        private bool _patientOnly;
        private bool _viewFinancialNotes = true;
        private bool _viewOfficeNotes = true;

        private readonly GridControl grdLedger = new GridControl { Dock = DockStyle.Fill };
        private readonly GridControl grdAgeing = new GridControl { Dock = DockStyle.Bottom, Height = 120 };
        private readonly CheckBox chkPatientOnly = new CheckBox { Text = "This patient only", Dock = DockStyle.Top };
        private readonly GridView gvLedger;
        private readonly ContextMenuStrip mnuLedger = new ContextMenuStrip();
        private readonly ToolStripMenuItem mnuTurnOver = new ToolStripMenuItem("Turn Over to Collections");
        private readonly ToolStripMenuItem mnuDiscount = new ToolStripMenuItem("Doctor Discount this Charge");
        private readonly ToolStripMenuItem mnuEditTOC = new ToolStripMenuItem("Edit Collections Entry");
        private readonly ToolStripMenuItem mnuDeleteTOC = new ToolStripMenuItem("Delete Collections Entry");

        public frmFinancial()
        {
            Name = "frmFinancial";
            Text = "Financial";
            WindowState = FormWindowState.Maximized;
            gvLedger = new GridView(grdLedger);
            // Each field:caption[:format] (dates and amounts in a display format).
            foreach (var field in new[] { "ArRecordDate:Date:d", "PatName:Patient", "CodeDesc:Code", "TypeDesc:Type", "DisplayReference:Reference",
                "BilledForService:Charges:c", "Payments:Payments:c", "CreditDebit:Credit/Debit:c", "ChgBalance:Balance:c", "FamBalance:Family Balance:c" })
                AddColumn(gvLedger, field.Split(':'));
            var gvAgeing = new GridView(grdAgeing);
            foreach (var field in new[] { "LineLabel:", "Bucket00:Current:c", "Bucket30:30 Days:c", "Bucket60:60 Days:c", "Bucket90:90 Days:c",
                "Bucket120:120+ Days:c", "DueNow:Due Now:c" })
                AddColumn(gvAgeing, field.Split(':'));
            Controls.Add(grdLedger);
            Controls.Add(grdAgeing);
            Controls.Add(chkPatientOnly);
            chkPatientOnly.CheckedChanged += (s, e) => { _patientOnly = chkPatientOnly.Checked; ShowLedger(); };

            // A line opens as its transaction (a collections entry in its own window); the menu
            // turns the family over to collections and acts on the chosen line.
            gvLedger.OptionsBehavior.Editable = false;
            gvLedger.DoubleClick += (s, e) => OpenLine(gvLedger.GetFocusedRow() as FinLine);
            mnuLedger.Items.AddRange(new ToolStripItem[] { mnuTurnOver, mnuDiscount, mnuEditTOC, mnuDeleteTOC });
            grdLedger.ContextMenuStrip = mnuLedger;
            // The menu is a window of its own, not one of the view's controls: it goes with the view.
            Disposed += (s, e) => mnuLedger.Dispose();
            mnuLedger.Opening += (s, e) =>
            {
                var line = gvLedger.GetFocusedRow() as FinLine;
                mnuTurnOver.Enabled = _finInfo != null;
                mnuDiscount.Enabled = line != null && line.IsChg && !line.IsDiscountExist();
                mnuEditTOC.Enabled = mnuDeleteTOC.Enabled = line != null && line.ArCode == (int)CodeType.NEW_TURN_OVER_TO_COLLECTIONS && !line.IsPosted;
            };
            mnuTurnOver.Click += (s, e) =>
            {
                frmTurnOverToCollections.DefInstance.NewEntry(_finInfo.FamilyMembers.First(x => x.PatsNumber == _patsNumber), _finInfo.FamilyID);
                Refill();
            };
            mnuDiscount.Click += (s, e) => { DPMS.UI.Forms.frmDiscount.NewEntry(gvLedger.GetFocusedRow() as FinLine); Refill(); };
            mnuEditTOC.Click += (s, e) =>
            {
                frmTurnOverToCollections.DefInstance.EditEntry(gvLedger.GetFocusedRow() as FinLine);
                frmTurnOverToCollections.DefInstance.ShowDialog();
                Refill();
            };
            mnuDeleteTOC.Click += (s, e) => { frmTurnOverToCollections.DefInstance.DeleteEntry(gvLedger.GetFocusedRow() as FinLine); Refill(); };
        }

        private static void AddColumn(GridView view, string[] field)
        {
            var column = new GridColumn { FieldName = field[0], Caption = field[1], Visible = true };
            if (field.Length > 2)
            {
                column.DisplayFormat.FormatType = field[2] == "d" ? DevExpress.Utils.FormatType.DateTime : DevExpress.Utils.FormatType.Numeric;
                column.DisplayFormat.FormatString = field[2];
            }
            view.Columns.Add(column);
        }

        private void OpenLine(FinLine line)
        {
            if (line == null)
                return;
            if (line.ArCode == (int)CodeType.NEW_TURN_OVER_TO_COLLECTIONS)
            {
                frmTurnOverToCollections.DefInstance.ViewEntry(line);
                frmTurnOverToCollections.DefInstance.ShowDialog();
            }
            else
            {
                DPMS.UI.Forms.Financial.frmTarView.ViewTar(line.ArTransNumber);
            }
            Refill();
        }

        private void Refill()
        {
            FillForm(_patsNumber, false, _finInfo.FamilyID);
        }

        /// <summary>
        /// A new financial window to host in the main window (the caller disposes the one it replaces).
        /// </summary>
        public static Form LoadMDI(frmMain main)
        {
            return new frmFinancial();
        }

        public bool ViewFinancialNotes
        {
            get { return _viewFinancialNotes; }
            set { _viewFinancialNotes = value; ShowLedger(); }
        }

        public bool ViewOfficeNotes
        {
            get { return _viewOfficeNotes; }
            set { _viewOfficeNotes = value; ShowLedger(); }
        }

        /// <summary>
        /// Limits the ledger to the chosen patient's lines.
        /// </summary>
        public void SetViewToPatient()
        {
            chkPatientOnly.Checked = true;
        }

        public void FillForm(string InputString = "", bool InputBool = false)
        {
            if (int.TryParse(InputString, out int patsNumber))
                FillForm(patsNumber, InputBool, null);
        }

        /// <summary>
        /// Loads the ledger of the patient's family (the bill party's, when given) and returns it.
        /// </summary>
        public FinInfoFactory FillForm(int PatsNumber, bool InputBool, int? BillPartyNumber)
        {
            _patsNumber = PatsNumber;
            _finInfo = BillPartyNumber.HasValue ? FinInfoFactory.Get(BillPartyNumber.Value, PatsNumber) : FinInfoFactory.GetByPatient(PatsNumber);
            grdAgeing.DataSource = _finInfo.FamilyAgeLines;
            ShowLedger();
            return _finInfo;
        }

        private void ShowLedger()
        {
            if (_finInfo == null)
                return;
            grdLedger.DataSource = _finInfo.FinLines
                .Where(x => !_patientOnly || x.PatNum == _patsNumber)
                .Where(x => _viewFinancialNotes || x.ArCode != (int)CodeType.NEW_FINANCIAL_NOTE_81)
                .Where(x => _viewOfficeNotes || x.ArCode != (int)CodeType.NEW_FIN_OFFICE_NOTE_82)
                .ToList();
        }
    }
}
