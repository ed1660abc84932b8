// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A Windows Forms form with DevExpress' look-and-feel and appearance settings.</summary>
    public class XtraForm : Form
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();

        public XtraForm()
        {
            _appearance.Changed += (s, e) => ControlAppearance.Apply(this, _appearance);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance => _appearance;

        /// <summary>
        /// Scaling to the font scales the client area, as Windows Forms scales a form. (Mono scales the whole window
        /// with the borders it then assumes: a dialog without a control box came out shorter than its contents,
        /// its bottom row of buttons under the controls above or cut off.)
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
        {
            System.Drawing.Size client = ClientSize;
            base.ScaleControl(factor, specified);
            if ((specified & BoundsSpecified.Size) == BoundsSpecified.Size && WindowState == FormWindowState.Normal)
                ClientSize = new System.Drawing.Size((int)System.Math.Round(client.Width * factor.Width), (int)System.Math.Round(client.Height * factor.Height));
        }

        /// <summary>
        /// Hiding a modal form ends its dialog, as in Windows Forms. (Mono's dialog loop ends on the hide too, but
        /// leaves the windows it disabled for the dialog disabled; ended through DialogResult it enables them.)
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (!value && Modal && DialogResult == DialogResult.None)
                DialogResult = DialogResult.Cancel;
            base.SetVisibleCore(value);
        }

        /// <summary>
        /// Disposing a modal form ends its dialog first, as in Windows Forms, and the form is disposed once the dialog has
        /// ended. (Mono's dialog loop waits on for a form whose window is gone, leaving the windows it disabled disabled.)
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && IsHandleCreated)
            {
                Hide();
                System.EventHandler ended = null;
                ended = (s, e) =>
                {
                    if (Modal)
                        return;
                    Application.Idle -= ended;
                    Dispose();
                };
                Application.Idle += ended;
                return;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A window state the Shown handlers set on an MDI child is applied once the child is shown. (Mono's MDI
        /// records it without laying the child out: a child maximised there kept its size, and its maximize box
        /// then did nothing, the child being maximised already.)
        /// </summary>
        protected override void OnShown(System.EventArgs e)
        {
            FormWindowState before = WindowState;
            base.OnShown(e);
            if (!IsMdiChild || WindowState == before)
                return;
            FormWindowState state = WindowState;
            BeginInvoke((System.Action)(() =>
            {
                if (IsDisposed || WindowState != state)
                    return;
                WindowState = FormWindowState.Normal;
                WindowState = state;
            }));
        }
    }

    /// <summary>A Windows Forms user control with DevExpress' look-and-feel and appearance settings.</summary>
    public class XtraUserControl : UserControl
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();

        public XtraUserControl()
        {
            _appearance.Changed += (s, e) => ControlAppearance.Apply(this, _appearance);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance => _appearance;
    }
}
