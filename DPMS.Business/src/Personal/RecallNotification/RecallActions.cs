namespace DPMS.Business.Personal.RecallNotification
{
    /// <summary>
    /// These numeric values are stored, for example in IRecallHistoryHeader.Action, so they must
    /// not be renumbered.
    /// </summary>
    public enum RecallActions
    {
        RECALL_ACTION_DEFAULT = 0,
        RECALL_ACTION_LABEL = 1,
        RECALL_ACTION_LETTER = 2,
        RECALL_ACTION_ENOTIFY = 3,
        RECALL_ACTION_HOUSECALLS = 4,
        RECALL_ACTION_POSTCARD = 5,
        RECALL_ACTION_NO_DEFAULT = 6,
        RECALL_ACTION_QUEUE = 7,
        // Names the recall listing window uses (inferred); AutoDial, OnHold and NoAction are its own filters
        Labelprinted = RECALL_ACTION_LABEL,
        Email = RECALL_ACTION_ENOTIFY,
        HouseCall = RECALL_ACTION_HOUSECALLS,
        Postcard = RECALL_ACTION_POSTCARD,
        AutoDial = 8,
        OnHold = 9,
        NoAction = 10
    }
}
