using System;
using DPMS.Business;

namespace DPMS.UI
{
    /// <summary>
    /// Program-wide values of the running session: the patient window the tool bar last opened,
    /// the signed-in office and this workstation's name, and the office's date.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// The patient windows that the main tool bar opens, in the order of its buttons.
        /// </summary>
        public enum MDIChildForms
        {
            CHILD_FINANCIAL,
            CHILD_PERSONAL,
            CHILD_CLINICAL,
            CHILD_INSURANCE,
            CHILD_LETTERS,
            CHILD_PAT_DATABASE,
            CHILD_SCHEDULER,
            CHILD_CHARTING,
            CHILD_DOCUMENT
        }

        /// <summary>
        /// The patient window opened when a patient is chosen.
        /// </summary>
        public static MDIChildForms CurrentButton { get; set; }

        /// <summary>
        /// The office of the signed-in connection (tConfig.OfficeId), set after sign-in.
        /// </summary>
        public static string OfficeID { get; set; }

        /// <summary>
        /// This workstation; appointment slots are locked under this name.
        /// </summary>
        public static string ComputerName
        {
            get { return Environment.MachineName; }
        }

        private static DateTime? _serverDate;

        /// <summary>
        /// The office's date, read on first use and again by RefreshServerDate.
        /// </summary>
        public static DateTime ServerDate
        {
            get
            {
                if (!_serverDate.HasValue)
                    RefreshServerDate();
                return _serverDate.Value;
            }
        }

        public static void RefreshServerDate()
        {
            _serverDate = DateTimer.Today;
        }
    }
}
