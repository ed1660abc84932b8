using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Personal;

namespace DPMS.UI
{
    /// <summary>
    /// Changes who referred the patient, with the questionnaire's referral picker; the answer
    /// "type:reference" is saved to the patient's PatsRefType and PatsRefReference on OK.
    /// </summary>
    public class frmModifyReferral : XtraForm
    {
        private static frmModifyReferral _DefInstance;
        private Referral ctlReferral;
        private SimpleButton cmdOK;
        private SimpleButton cmdCancel;

        public frmModifyReferral()
        {
            Text = "Referred By";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ctlReferral = new Referral(true) { Name = "ctlReferral", Location = new Point(0, 0) };
            ctlReferral.Question = "Referred by";
            ClientSize = new Size(ctlReferral.Width, ctlReferral.Height + 40);
            cmdOK = new SimpleButton { Name = "cmdOK", Text = "OK", Location = new Point(ClientSize.Width - 166, ctlReferral.Height + 8), Size = new Size(75, 25), DialogResult = DialogResult.OK };
            cmdCancel = new SimpleButton { Name = "cmdCancel", Text = "Cancel", Location = new Point(ClientSize.Width - 85, ctlReferral.Height + 8), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { ctlReferral, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        public static frmModifyReferral DefInstance
        {
            get
            {
                if (_DefInstance == null || _DefInstance.IsDisposed)
                    _DefInstance = new frmModifyReferral();
                return _DefInstance;
            }
            set { _DefInstance = value; }
        }

        /// <summary>
        /// Shows the patient's referral; on OK a picked type (with its reference, when given) is
        /// saved to the patient.
        /// </summary>
        public void Launch(string patsNumber, int? refType, string refReference)
        {
            if (refType.HasValue)
                ctlReferral.LoadAnswer(string.Format("{0}:{1}", refType.Value, refReference));
            var result = ShowDialog();
            // Used once: the next DefInstance is a new window, whose picker starts blank and shows the
            // referral as stored (a reused picker keeps the controls of the last pick).
            Dispose();
            if (result != DialogResult.OK || string.IsNullOrWhiteSpace(ctlReferral.Answer))
                return;
            string[] answer = ctlReferral.Answer.Split(new[] { ':' }, 2);
            int type;
            if (!int.TryParse(answer[0].Trim(), out type))
                return;
            var pat = TPat.GetByPatsNumber(patsNumber);
            pat.PatsRefType = type;
            pat.PatsRefReference = answer.Length > 1 ? answer[1].Trim() : string.Empty;
            pat.Save();
        }
    }
}
