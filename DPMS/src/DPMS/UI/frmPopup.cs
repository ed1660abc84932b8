using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DPMS.UI
{
    /// <summary>
    /// The picture shown beside a popup message.
    /// </summary>
    public enum PopupIconType
    {
        Information,
        Appointment
    }

    /// <summary>
    /// A small message window with an icon, a title and an OK button.
    /// </summary>
    public class frmPopup : XtraForm
    {
        private readonly PictureBox picIcon = new PictureBox { Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly LabelControl lblMessage = new LabelControl { Dock = DockStyle.Fill, Padding = new Padding(8) };
        private readonly SimpleButton btnOK = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        private frmPopup(string message, string title, PopupIconType icon)
        {
            Text = title;
            Width = 380;
            Height = 170;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            lblMessage.Text = message;
            picIcon.Image = (icon == PopupIconType.Information ? SystemIcons.Information : SystemIcons.Application).ToBitmap();
            Controls.Add(lblMessage);
            Controls.Add(picIcon);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        public static void Popup(string message, string title, PopupIconType icon)
        {
            using (var frm = new frmPopup(message, title, icon))
            {
                frm.ShowDialog();
            }
        }
    }
}
