using System;

namespace DPMS.UI
{
    public partial class frmMain
    {
        /// <summary>
        /// Which patient SetPatient moves to: the first in the list, the one before or after the
        /// current one, or the current one again.
        /// </summary>
        private enum SetPatientOptions
        {
            First,
            Previous,
            Next,
            Refresh
        }

        /// <summary>
        /// Passed to CloseAllFormsExceptFormMain to say whether the active patient window saves
        /// its edits before the windows close.
        /// </summary>
        public class CloseChildFormEventArgs : EventArgs
        {
            public CloseChildFormEventArgs(bool saveChildForms)
            {
                SaveChildForms = saveChildForms;
            }

            public bool SaveChildForms { get; private set; }
        }
    }
}
