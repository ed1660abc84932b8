/*
 * Declares an internal pairing of an appointment ID with a patient number.
 */
namespace DPMS.Business.Queuing
{
    internal interface ITQueuing
    {
        int ApptID { get; set; }
        int PatsNumber { get; set; }
    }
}
