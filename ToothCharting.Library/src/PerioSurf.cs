/*
 * Six per-tooth perio surface codes numbered 1 to 6, with None as 0.
 */
namespace ToothCharting.Library
{
    public enum PerioSurf : int
    {
        None = 0,
        MB = 1,
        B = 2,
        DB = 3,
        ML = 4,
        L = 5,
        DL = 6
    }
}
