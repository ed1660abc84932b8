/*
 * Gives the result of undoing a check-in, as Success or as a Failed_ reason; Success is 0 and so
 * is the default value.
 */
namespace DPMS.Business.Schedule
{
    public enum UnCheckInResult
    {
        Success,
        Failed_TxCompleted,
        Failed_ApptNotToday,
        Failed_FutureAppointment,
        Failed_CancelledAppointment,
        Failed_Rescheduled_Office,
        Failed_Rescheduled_Patient
    }
}
