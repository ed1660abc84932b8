using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraWaitForm;

namespace DPMS.UI
{
    public partial class WaitStatus : WaitForm
    {
        #region constructors
        public WaitStatus()
        {
            // Only the first instance built becomes the default; later ones leave it unchanged.
            if (_WaitForm2DefInstance == null)
                _WaitForm2DefInstance = this;

            InitializeComponent();
            progressPanel1.AutoHeight = true;
        }
        #endregion

        #region Overrides
        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            // The caption is copied to the panel because the panel is what displays it.
            progressPanel1.Caption = caption;
        }
        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }
        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }
        #endregion

        #region wait loader functions
        /// <summary>
        /// This is set only by Show and Hide.
        /// </summary>
        public static bool IsShown { get; set; }
        /// <summary>
        /// Show preloader with variable message. App will Freeze while preloader is showing.
        /// This should be call on Main UI thread
        /// </summary>
        /// <param name="Caption">Variable caption message.</param>
        public static void Show(string Caption)
        {
            // SetWaitFormCaption needs the form that ShowForm opens, so the caption is set after
            // it. The last false means a second Show while one is open does not throw.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(frmMain.DefInstance, typeof(WaitStatus), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption(Caption);
            IsShown = true;
        }

        /// <summary>
        /// Closes preloader.
        /// This should be call on UI thread
        /// </summary>
        public static void Hide()
        {
            // False means calling Hide when nothing is shown does not throw.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            IsShown = false;
        }

        private static WaitStatus _WaitForm2DefInstance;

        /// <summary>
        /// Added declaration to allow access as before, using default instance
        /// </summary>
        public static WaitStatus DefInstance
        {
            get
            {
                // A disposed instance is replaced with a new one.
                if (_WaitForm2DefInstance == null || _WaitForm2DefInstance.IsDisposed)
                {
                    _WaitForm2DefInstance = new WaitStatus();
                }

                return _WaitForm2DefInstance;
            }

            set
            {
                _WaitForm2DefInstance = value;
            }
        }
        #endregion
    }
}
