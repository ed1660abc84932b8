using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DPMS.UI
{
    /// <summary>
    /// The run-time error dialog: the short report, the full report on request, and a box where
    /// the user may say what they were doing. OK carries on, Cancel ends the program.
    /// </summary>
    public partial class frmRTEDialog : XtraForm
    {
        private frmRTEDialog(string shortMessage, string fullMessage)
        {
            InitializeComponent();
            memMessage.Text = shortMessage;
            memDetails.Text = fullMessage;
        }

        /// <summary>
        /// Shows the report and returns OK or Cancel; userMessage is what the user typed.
        /// </summary>
        public static DialogResult Show(string shortMessage, string fullMessage, out string userMessage)
        {
            using (var frm = new frmRTEDialog(shortMessage, fullMessage))
            {
                DialogResult result = frm.ShowDialog();
                userMessage = frm.memUserMessage.Text;
                return result;
            }
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            memDetails.Visible = !memDetails.Visible;
            btnDetails.Text = memDetails.Visible ? "Hide Details" : "Details";
        }
    }
}
