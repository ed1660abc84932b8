/*
 * Periodontal entry kinds with fixed codes 0 to 7, including a SkipTooth marker.
 */
namespace ToothCharting.Library
{
    public enum PerioSequenceType : int
    {
        Mobility = 0,
        Furcation = 1,
        GingMargin = 2,
        MGJ = 3,
        Probing = 4,
        SkipTooth = 5,
        Bleeding = 6,
        CAL = 7
    }
}
