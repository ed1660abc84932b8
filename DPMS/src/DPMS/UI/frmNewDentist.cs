using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Letters;

namespace DPMS.UI
{
    /// <summary>
    /// Enters a new referring dentist and saves it; AddNewDentist returns it, or null when cancelled.
    /// </summary>
    public partial class frmNewDentist : XtraForm
    {
        private TProf _prof;

        public frmNewDentist()
        {
            InitializeComponent();
        }

        public TProf AddNewDentist()
        {
            ShowDialog();
            return _prof;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var prof = TProf.NewTProf();
            prof.ProfLastName = txtLastName.Text.Trim();
            prof.ProfFirstName = txtFirstName.Text.Trim();
            prof.ProfClinicName = txtClinicName.Text.Trim();
            prof.ProfTelephone = txtTelephone.Text.Trim();
            if (!prof.IsValid)
            {
                XtraMessageBox.Show("Need to fill in at least LastName or Clinic Name field");
                return;
            }
            _prof = prof.Save();
            TProfList.RefreshCache();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
