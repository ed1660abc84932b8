using System.Collections.Generic;

namespace DPMS.Business.Personal.RecallNotification
{
    /// <summary>
    /// The text shown for each recall action and option.
    /// </summary>
    public static class RecallStrings
    {
        public static readonly Dictionary<RecallActions, string> RecallActionsStrings = new Dictionary<RecallActions, string>
        {
            { RecallActions.RECALL_ACTION_DEFAULT, "Default" },
            { RecallActions.RECALL_ACTION_LABEL, "Labels" },
            { RecallActions.RECALL_ACTION_LETTER, "Letters" },
            { RecallActions.RECALL_ACTION_ENOTIFY, "E-Notify" },
            { RecallActions.RECALL_ACTION_HOUSECALLS, "House Calls" },
            { RecallActions.RECALL_ACTION_POSTCARD, "Postcards" },
            { RecallActions.RECALL_ACTION_NO_DEFAULT, "Patient Default" },
            { RecallActions.RECALL_ACTION_QUEUE, "Letters Queue" },
        };

        /// <summary>
        /// The selections offered by the recall listing window: which patients to tick, by their
        /// default recall action (0 ticks all, OnHold none).
        /// </summary>
        public static readonly Dictionary<RecallActions, string> RecallActionsFilterStrings = new Dictionary<RecallActions, string>
        {
            { RecallActions.RECALL_ACTION_DEFAULT, "All" },
            { RecallActions.Postcard, "Postcards" },
            { RecallActions.Email, "E-Notify" },
            { RecallActions.HouseCall, "House Calls" },
            { RecallActions.AutoDial, "Auto Dial" },
            { RecallActions.OnHold, "None" },
            { RecallActions.NoAction, "No Action" },
        };

        public static readonly Dictionary<RecallOptions, string> RecallOptionsStrings = new Dictionary<RecallOptions, string>
        {
            { RecallOptions.RECALL_OPTION_DEFAULT, "Default" },
            { RecallOptions.RECALL_OPTION_HOUSECALLS, "House Calls" },
            { RecallOptions.RECALL_OPTION_LETTER, "Letter" },
            { RecallOptions.RECALL_OPTION_POSTCARD, "Postcard" },
            { RecallOptions.RECALL_OPTION_EMAIL, "E-mail" },
        };
    }
}
