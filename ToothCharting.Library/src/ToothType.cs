/*
 * Primary or permanent dentition, where Primary is 0 and so the default.
 */
namespace ToothCharting.Library
{
    public enum ToothType : int
    {
        Primary,
        Permanent
    }
}
