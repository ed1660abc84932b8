// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one splash or wait form at a time over a parent form and closes it again.</summary>
    public class SplashScreenManager
    {
        private static Form _form;

        /// <summary>The manager of the form now shown, or null.</summary>
        public static SplashScreenManager Default => _form == null ? null : new SplashScreenManager();

        public static bool IsSplashFormVisible => _form != null && _form.Visible;

        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (_form != null)
            {
                if (throwExceptionIfAlreadyOpened)
                    throw new InvalidOperationException("A splash form is already shown.");
                return;
            }
            _form = (Form)Activator.CreateInstance(splashFormType);
            if (parentForm != null && !parentForm.IsDisposed)
            {
                _form.StartPosition = FormStartPosition.Manual;
                _form.Location = new System.Drawing.Point(parentForm.Left + (parentForm.Width - _form.Width) / 2, parentForm.Top + (parentForm.Height - _form.Height) / 2);
            }
            _form.Show();
            Application.DoEvents();
        }

        public static void ShowForm(Type splashFormType) => ShowForm(null, splashFormType, true, true, false);

        public static void ShowDefaultWaitForm(string caption, string description)
        {
            ShowForm(null, typeof(DefaultWaitForm), true, true, false);
            Default?.SetWaitFormCaption(caption);
            Default?.SetWaitFormDescription(description);
        }

        public static void ShowDefaultWaitForm() => ShowDefaultWaitForm("Please Wait", "Loading ...");

        public static void CloseForm() => CloseForm(false);

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (_form == null)
            {
                if (throwExceptionIfAlreadyClosed)
                    throw new InvalidOperationException("No splash form is shown.");
                return;
            }
            Form f = _form;
            _form = null;
            f.Close();
            f.Dispose();
        }

        public static void CloseDefaultWaitForm() => CloseForm(false);

        public void SetWaitFormCaption(string caption)
        {
            (_form as WaitForm)?.SetCaption(caption);
            Application.DoEvents();
        }

        public void SetWaitFormDescription(string description)
        {
            (_form as WaitForm)?.SetDescription(description);
            Application.DoEvents();
        }

        /// <summary>The wait form ShowDefaultWaitForm shows.</summary>
        private sealed class DefaultWaitForm : WaitForm
        {
            private readonly ProgressPanel _panel = new ProgressPanel { Dock = DockStyle.Fill };

            public DefaultWaitForm()
            {
                Width = 260;
                Height = 70;
                Controls.Add(_panel);
            }

            public override void SetCaption(string caption) => _panel.Caption = caption;

            public override void SetDescription(string description) => _panel.Description = description;
        }
    }
}
