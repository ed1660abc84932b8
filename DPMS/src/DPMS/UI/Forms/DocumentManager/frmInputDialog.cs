using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DPMS.UI.Forms.DocumentManager
{
    /// <summary>
    /// Asks for one line of text (a folder name), starting from the given text.
    /// </summary>
    public class frmInputDialog : XtraForm
    {
        private readonly TextEdit txtInput = new TextEdit { Dock = DockStyle.Top };
        private readonly SimpleButton btnOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public frmInputDialog(string initialText)
        {
            Text = "Folder Name";
            Width = 320;
            Height = 120;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            txtInput.Text = initialText;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(buttons);
            Controls.Add(txtInput);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// The text as entered, without surrounding blanks.
        /// </summary>
        public string InputString => txtInput.Text.Trim();
    }
}
