/*
 * Descriptor kinds coded 0 to 13; the helper queries treat Missing and Hidden together when
 * testing whether a tooth is absent.
 */
namespace ToothCharting.Library
{
    public enum ToothDescriptorType
    {
        Missing = 0,
        Hidden = 1,
        Primary = 2,
        ShiftM = 3,
        ShiftO = 4,
        ShiftB = 5,
        Rotate = 6,
        TipM = 7,
        TipB = 8,
        Drawing = 9,
        Watch = 10,
        Fracture = 11,
        Loose = 12,
        PreExisting = 13
    }
}
