using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DPMS.Business.Caching.Digest;
using DPMS.Business.Personal;

namespace DPMS.SearchPatient
{
    /// <summary>
    /// The advanced patient search: finds patients in the patient digest by the start of the last
    /// name, first name and chart number and by birth date, and returns the chosen patient or that
    /// patient's bill party.
    /// </summary>
    public class fdlgSearchPat : DevExpress.XtraEditors.XtraForm
    {
        private static fdlgSearchPat _DefInstance;

        private DevExpress.XtraEditors.TextEdit txtLastName;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        private DevExpress.XtraEditors.TextEdit txtChartNumber;
        private DevExpress.XtraEditors.TextEdit txtBirthDate;
        private DevExpress.XtraEditors.ListBoxControl lstPatients;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <summary>
        /// The one search window, made again after it is disposed.
        /// </summary>
        public static fdlgSearchPat DefInstance
        {
            get
            {
                if (_DefInstance == null || _DefInstance.IsDisposed)
                    _DefInstance = new fdlgSearchPat();
                return _DefInstance;
            }
        }

        /// <summary>
        /// Shows the search; the chosen patient's number, or null when it is cancelled.
        /// </summary>
        public static int? DoSearch()
        {
            return DefInstance.SearchPatient();
        }

        /// <summary>
        /// Shows the search; the chosen patient's bill party number, or null when it is cancelled.
        /// </summary>
        public static int? GetBillParty()
        {
            int? billParty = null;
            return DefInstance.BillPartyFound(ref billParty) ? billParty : null;
        }

        /// <summary>
        /// Shows the search; true with the chosen patient's bill party number in billParty.
        /// </summary>
        public bool BillPartyFound(ref int? billParty)
        {
            int? patsNumber = SearchPatient();
            if (patsNumber == null)
                return false;

            int? found = TPat.GetByPatsNumber(patsNumber.Value).PatsBillPartyNumber;
            if (found == null)
                return false;

            billParty = found;
            return true;
        }

        private fdlgSearchPat()
        {
            InitializeComponent();
        }

        private int? SearchPatient()
        {
            DigestManager.Current.Refresh(new DigestCriteria() { PatDigestFlag = true }, false);
            lstPatients.DataSource = null;

            if (ShowDialog() != DialogResult.OK)
                return null;

            return (lstPatients.SelectedItem as IPatientDigest)?.PatientID;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string lastName = txtLastName.Text.Trim();
            string firstName = txtFirstName.Text.Trim();
            string chartNumber = txtChartNumber.Text.Trim();
            DateTime birthDate;
            bool byBirthDate = DateTime.TryParse(txtBirthDate.Text.Trim(), out birthDate);

            var found = new List<IPatientDigest>();
            DigestManager.Current.UpdatePatientDigestList(found, x =>
                StartsWith(x.LastName, lastName)
                && StartsWith(x.FirstName, firstName)
                && StartsWith(x.ChartNumber, chartNumber)
                && (!byBirthDate || (x.DateOfBirth.HasValue && x.DateOfBirth.Value.Date == birthDate.Date)));

            lstPatients.DataSource = found.OrderBy(x => x.LastName).ThenBy(x => x.FirstName).ToList();
            lstPatients.DisplayMember = "NameLastFirst";
        }

        private static bool StartsWith(string value, string start)
        {
            return start.Length == 0 || (value ?? string.Empty).StartsWith(start, StringComparison.OrdinalIgnoreCase);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstPatients.SelectedItem == null)
                return;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            var lblLastName = new DevExpress.XtraEditors.LabelControl() { Text = "Last name", Left = 12, Top = 15, AutoSize = true };
            var lblFirstName = new DevExpress.XtraEditors.LabelControl() { Text = "First name", Left = 12, Top = 41, AutoSize = true };
            var lblChartNumber = new DevExpress.XtraEditors.LabelControl() { Text = "Chart number", Left = 12, Top = 67, AutoSize = true };
            var lblBirthDate = new DevExpress.XtraEditors.LabelControl() { Text = "Birth date", Left = 12, Top = 93, AutoSize = true };
            txtLastName = new DevExpress.XtraEditors.TextEdit() { Name = "txtLastName", Left = 100, Top = 12, Width = 180 };
            txtFirstName = new DevExpress.XtraEditors.TextEdit() { Name = "txtFirstName", Left = 100, Top = 38, Width = 180 };
            txtChartNumber = new DevExpress.XtraEditors.TextEdit() { Name = "txtChartNumber", Left = 100, Top = 64, Width = 180 };
            txtBirthDate = new DevExpress.XtraEditors.TextEdit() { Name = "txtBirthDate", Left = 100, Top = 90, Width = 180 };
            btnSearch = new DevExpress.XtraEditors.SimpleButton() { Name = "btnSearch", Text = "Search", Left = 290, Top = 10, Width = 80 };
            lstPatients = new DevExpress.XtraEditors.ListBoxControl() { Name = "lstPatients", Left = 12, Top = 120, Width = 358, Height = 200 };
            btnOK = new DevExpress.XtraEditors.SimpleButton() { Name = "btnOK", Text = "OK", Left = 204, Top = 330, Width = 80 };
            btnCancel = new DevExpress.XtraEditors.SimpleButton() { Name = "btnCancel", Text = "Cancel", Left = 290, Top = 330, Width = 80, DialogResult = DialogResult.Cancel };

            btnSearch.Click += btnSearch_Click;
            btnOK.Click += btnOK_Click;
            lstPatients.DoubleClick += btnOK_Click;

            Text = "Search Patient";
            ClientSize = new System.Drawing.Size(382, 365);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            AcceptButton = btnSearch;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblLastName, lblFirstName, lblChartNumber, lblBirthDate, txtLastName, txtFirstName, txtChartNumber, txtBirthDate, btnSearch, lstPatients, btnOK, btnCancel });
        }
    }
}
