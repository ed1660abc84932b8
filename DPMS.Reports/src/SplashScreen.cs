using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace DPMS.Reports
{
    /// <summary>
    /// The wait window (WaitForm1) shown while a report reads its data and renders.
    /// </summary>
    public static class SplashScreen
    {
        /// <summary>
        /// A second Show while one is open keeps that one and changes its caption.
        /// </summary>
        public static void Show(string caption)
        {
            SplashScreenManager.ShowForm(Form.ActiveForm, typeof(WaitForm1), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption(caption);
        }

        public static void SetDescription(string description)
        {
            SplashScreenManager.Default?.SetWaitFormDescription(description);
        }

        /// <summary>
        /// Nothing happens when no wait window is open.
        /// </summary>
        public static void Close()
        {
            SplashScreenManager.CloseForm(false);
        }
    }
}
