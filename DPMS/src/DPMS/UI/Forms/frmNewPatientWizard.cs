using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Security;
using DPMS.Business.Utilities;
using DPMS.SearchPatient;
using DPMS.UI.Forms.Wizards;

namespace DPMS.UI.Forms
{
    /// <summary>
    /// New patient wizard: the bill party and patient (saved through TBillParty and TPat on
    /// leaving the first page), the questionnaire, then an optional first appointment from the
    /// open slots of the week shown.
    /// </summary>
    public partial class frmNewPatientWizard
    {
        public event EventHandler<PatientCreatedArgs> NewPatientCreated;
        public event EventHandler Canceled;

        private readonly Credential _user;
        private TPat _pat;
        private TBillParty _bp;
        private DateTime _weekStart;
        private bool _created;

        public frmNewPatientWizard(Credential user)
        {
            InitializeComponent();
            _user = user;
            bsUser.DataSource = user;
            bsTitle.DataSource = TTitleInfoList.All;
            pqNewPatientWiz.SetUser(user);
            NewPatient();
            SetBillParty(TBillParty.NewTBillParty());
        }

        private void NewPatient()
        {
            _pat = TPat.NewTPat();
            _pat.PatsAdult = true;
            bsPat.DataSource = _pat;
            bsPat.ResetBindings(false);
        }

        public void SetBillParty(TBillParty bp)
        {
            _bp = bp;
            bsBillParty.DataSource = bp;
            bsBillParty.ResetBindings(false);
        }

        private void frmNewPatientWizard_Load(object sender, EventArgs e)
        {
            _weekStart = DateTimer.Today;
            xtcNewPatientWiz.SelectedTabPage = tabInformation;
        }

        private void frmNewPatientWizard_Shown(object sender, EventArgs e)
        {
            txtInfoPersonOnPhone.Focus();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (!_created)
                Canceled?.Invoke(this, EventArgs.Empty);
        }

        private void xtcNewPatientWiz_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            btnNext.Enabled = xtcNewPatientWiz.SelectedTabPage != tabAppt;
            // On the appointments page the button finishes the wizard; before it, it cancels.
            btnDone.Text = xtcNewPatientWiz.SelectedTabPage == tabAppt ? "&Done" : "&Cancel";
            if (xtcNewPatientWiz.SelectedTabPage == tabAppt)
                LoadAppointments();
        }

        /// <summary>
        /// Saves the bill party (unless the patient is their own) and the patient; false with a
        /// message when either is incomplete.
        /// </summary>
        private bool SavePatient()
        {
            if (_pat.PatsNumber > 0 && !_pat.IsDirty)
                return true;
            bsBillParty.EndEdit();
            bsPat.EndEdit();
            if (chkResponsible.Checked)
                CopyPatientToBillParty();
            if (!_bp.IsValid || !_pat.IsValid)
            {
                XtraMessageBox.Show("Please fill in the bill party's and the patient's name and address.", Text);
                return false;
            }
            if (_bp.IsDirty)
                SetBillParty(_bp.Save());
            _pat.PatsBillPartyNumber = _bp.BillPartyNumber;
            if (string.IsNullOrEmpty(_pat.PatsOfficeAccount))
                _pat.PatsOfficeAccount = BLL.NextChartNumber();
            _pat = _pat.Save();
            bsPat.DataSource = _pat;
            return true;
        }

        private void CopyPatientToBillParty()
        {
            _bp.BillPartyFirstName = _pat.PatsFirstName;
            _bp.BillPartyMiddleInit = _pat.PatsMiddleInit;
            _bp.BillPartyLastName = _pat.PatsLastName;
            _bp.BillPartyAddress1 = _pat.PatsAddress1;
            _bp.BillPartyAddress2 = _pat.PatsAddress2;
            _bp.BillPartyCity = _pat.PatsCity;
            _bp.BillPartyState = _pat.PatsState;
            _bp.BillPartyZip = _pat.PatsZip;
            _bp.BillPartyHomePhone = _pat.PatsHomePhone;
            _bp.BillPartyWorkPhone = _pat.PatsWorkPhone;
            _bp.BillPartyEMail = _pat.PatsEMail;
            bsBillParty.ResetBindings(false);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (xtcNewPatientWiz.SelectedTabPage == tabInformation)
            {
                if (!SavePatient())
                    return;
                pqNewPatientWiz.SetPatsNumber(_pat, _user, false, null, chkPatientWillPreRegister.Checked);
                // The later pages open as the wizard reaches them.
                tabQuestionnaire.PageEnabled = true;
                xtcNewPatientWiz.SelectedTabPage = tabQuestionnaire;
            }
            else if (xtcNewPatientWiz.SelectedTabPage == tabQuestionnaire)
            {
                if (pqNewPatientWiz.Save())
                {
                    tabAppt.PageEnabled = true;
                    xtcNewPatientWiz.SelectedTabPage = tabAppt;
                }
                else
                    XtraMessageBox.Show("Please answer every required question.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Saves the patient and books the chosen slot (unless no appointment is wanted); false
        /// when something is missing.
        /// </summary>
        private bool Finish()
        {
            if (!SavePatient())
                return false;
            if (!chkNoAppointments.Checked)
            {
                var slot = gvAppointments.GetFocusedRow() as TApptAvailableAppointment;
                if (slot == null)
                {
                    XtraMessageBox.Show("Please choose an appointment, or check that none is wanted.", Text);
                    return false;
                }
                var appt = TAppt.CreateNewAppointment(null, slot.StartDate, slot.Chairid, slot.Minutes, slot.Provider, slot.Taskcd,
                    txtApptNotes.Text, slot.TaskSubType, _pat.PatsNumber);
                appt.Dtcreated = DateTimer.Now;
                appt.UserName = _user?.UserID ?? string.Empty;
                appt.Save();
            }
            _created = true;
            NewPatientCreated?.Invoke(this, new PatientCreatedArgs(_pat.PatsNumber));
            return true;
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            // Cancel: what the earlier pages saved stays; no appointment is booked.
            if (xtcNewPatientWiz.SelectedTabPage != tabAppt || Finish())
                Close();
        }

        private void btnAddNextPatient_Click(object sender, EventArgs e)
        {
            if (!Finish())
                return;
            // The next patient joins the same family.
            _created = false;
            NewPatient();
            chkResponsible.Checked = false;
            txtApptNotes.Text = string.Empty;
            xtcNewPatientWiz.SelectedTabPage = tabInformation;
        }

        private void btnAddTreatments_Click(object sender, EventArgs e)
        {
            if (SavePatient())
                frmTreatmentEntry.AddNew(_pat);
        }

        private void btnAddBPOnly_Click(object sender, EventArgs e)
        {
            using (var dlg = new dlgAddBillPartyOnly())
                dlg.ShowDialog(this);
        }

        private void btnBPSearch_Click(object sender, EventArgs e)
        {
            int? bpNumber = fdlgSearchPat.GetBillParty();
            if (bpNumber.HasValue)
            {
                chkResponsible.Checked = false;
                SetBillParty(TBillParty.GetByBillPartyNumber(bpNumber.Value));
            }
        }

        private void btnUseBPAddress_Click(object sender, EventArgs e)
        {
            bsBillParty.EndEdit();
            _pat.PatsAddress1 = _bp.BillPartyAddress1;
            _pat.PatsAddress2 = _bp.BillPartyAddress2;
            _pat.PatsCity = _bp.BillPartyCity;
            _pat.PatsState = _bp.BillPartyState;
            _pat.PatsZip = _bp.BillPartyZip;
            _pat.PatsHomePhone = _bp.BillPartyHomePhone;
            if (string.IsNullOrEmpty(_pat.PatsLastName))
                _pat.PatsLastName = _bp.BillPartyLastName;
            bsPat.ResetBindings(false);
        }

        private void chkResponsible_CheckedChanged(object sender, EventArgs e)
        {
            // The patient is their own bill party: the bill party is taken from the patient's
            // details when saved.
            grpBP.Enabled = !chkResponsible.Checked;
            btnBPSearch.Enabled = !chkResponsible.Checked;
            if (chkResponsible.Checked && _bp.BillPartyNumber > 0)
                SetBillParty(TBillParty.NewTBillParty());
        }

        private void chkPatientWillPreRegister_CheckedChanged(object sender, EventArgs e)
        {
            tabQuestionnaire.PageVisible = !chkPatientWillPreRegister.Checked;
        }

        private void chkNoAppointments_CheckedChanged(object sender, EventArgs e)
        {
            grdAppointments.Enabled = !chkNoAppointments.Checked;
        }

        private void rdgPatChildorAdult_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // A child cannot be responsible for the account.
            if (e.NewValue is bool && !(bool)e.NewValue)
                chkResponsible.Checked = false;
        }

        private void LoadAppointments()
        {
            grdAppointments.DataSource = TApptAvailableAppointmentList.GetByDateRangeTaskCode(_weekStart, _weekStart.AddDays(7), null).ToList();
        }

        private void btnPreviousDay_Click(object sender, EventArgs e)
        {
            if (_weekStart > DateTimer.Today)
            {
                _weekStart = _weekStart.AddDays(-7) < DateTimer.Today ? DateTimer.Today : _weekStart.AddDays(-7);
                LoadAppointments();
            }
        }

        private void btnNextDay_Click(object sender, EventArgs e)
        {
            _weekStart = _weekStart.AddDays(7);
            LoadAppointments();
        }

        private void gvAppointments_MouseDown(object sender, MouseEventArgs e)
        {
            var hit = gvAppointments.CalcHitInfo(e.Location);
            if (hit.InRow)
            {
                gvAppointments.FocusedRowHandle = hit.RowHandle;
                chkNoAppointments.Checked = false;
            }
        }

        private void lnkPatEnglish_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            SetLanguage(txtPatPrefLanguage, "English", e);
        }

        private void lnkPatSpanish_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            SetLanguage(txtPatPrefLanguage, "Spanish", e);
        }

        private void lnkBpEnglish_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            SetLanguage(txtBpPrefLanguage, "English", e);
        }

        private void lnkBpSpanish_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            SetLanguage(txtBpPrefLanguage, "Spanish", e);
        }

        private static void SetLanguage(TextEdit edit, string language, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            edit.Text = language;
            edit.DataBindings[0].WriteValue();
            e.Handled = true;
        }

        private void txtPatZip_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtPatCity.Text) || string.IsNullOrWhiteSpace(txtPatState.Text))
            {
                try
                {
                    var zip = ZiptasticAPI.GetZipCodeInformation(txtPatZip.Text);
                    _pat.PatsZip = txtPatZip.ZipValue;
                    if (string.IsNullOrWhiteSpace(txtPatCity.Text)) _pat.PatsCity = zip.City;
                    if (string.IsNullOrWhiteSpace(txtPatState.Text)) _pat.PatsState = zip.State_Short;
                }
                catch (ApplicationException)
                { }
            }
        }

        private void txtBPZip_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtBPCity.Text) || string.IsNullOrWhiteSpace(txtBPState.Text))
            {
                try
                {
                    var zip = ZiptasticAPI.GetZipCodeInformation(txtBPZip.Text);
                    _bp.BillPartyZip = txtBPZip.ZipValue;
                    if (string.IsNullOrWhiteSpace(txtBPCity.Text)) _bp.BillPartyCity = zip.City;
                    if (string.IsNullOrWhiteSpace(txtBPState.Text)) _bp.BillPartyState = zip.State_Short;
                }
                catch (ApplicationException)
                { }
            }
        }

        private void txtState_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        private void txt_SetToFirstPosition_Enter(object sender, EventArgs e)
        {
            var edit = (TextEdit)sender;
            BeginInvoke(new Action(() => edit.SelectionStart = 0));
        }

        private void rdg_Enter(object sender, EventArgs e)
        {
            var rdg = (RadioGroup)sender;
            if (rdg.SelectedIndex < 0 && rdg.Properties.Items.Count > 0)
                rdg.SelectedIndex = 0;
        }
    }
}
