/*
 * Shows a patient's parent and family email fields in a dialog bound directly to the given patient
 * object.
 */
using System.Windows.Forms;
using DPMS.Business.Personal;
using DPMS.Extensions;

namespace DPMS.UI
{
    public partial class frmMoreEmails : DevExpress.XtraEditors.XtraForm
    {
        public frmMoreEmails(TPat pat)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates bsPatient; edits then write into pat
            // itself.
            bsPatient.DataSource = pat;
        }
    }
}
