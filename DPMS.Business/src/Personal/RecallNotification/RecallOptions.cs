namespace DPMS.Business.Personal.RecallNotification
{
    /// <summary>
    /// Numbering differs from RecallActions; do not cast between the two enums.
    /// </summary>
    public enum RecallOptions
    {
        RECALL_OPTION_DEFAULT = 0,
        RECALL_OPTION_HOUSECALLS = 1,
        RECALL_OPTION_LETTER = 2,
        RECALL_OPTION_POSTCARD = 3,
        RECALL_OPTION_EMAIL = 4,
        // As the office's own default, 0 means no recall action.
        RECALL_OPTION_OFF = RECALL_OPTION_DEFAULT,
        // Names the recall listing window uses (inferred)
        UseDefault = RECALL_OPTION_DEFAULT,
        HouseCall = RECALL_OPTION_HOUSECALLS,
        PrintPostcard = RECALL_OPTION_POSTCARD,
        SendEmail = RECALL_OPTION_EMAIL,
        AutoDial = 5
    }
}
