using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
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

        public frmFinancial()
        {
            Name = "frmFinancial";
            Text = "Financial";
            new GridView(grdLedger);
            new GridView(grdAgeing);
            Controls.Add(grdLedger);
            Controls.Add(grdAgeing);
            Controls.Add(chkPatientOnly);
            chkPatientOnly.CheckedChanged += (s, e) => { _patientOnly = chkPatientOnly.Checked; ShowLedger(); };
        }

        /// <summary>
        /// The financial window to host in the main window: the open one when there is one, or a
        /// new one.
        /// </summary>
        public static Form LoadMDI(frmMain main)
        {
            return main.MdiChildren.OfType<frmFinancial>().FirstOrDefault() ?? new frmFinancial();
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
