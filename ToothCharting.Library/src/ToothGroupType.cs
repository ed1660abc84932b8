/*
 * Integer codes 0 to 17 for tooth parts, surfaces, implant and canal groups.
 */
namespace ToothCharting.Library
{
    public enum ToothGroupType : int
    {
        Enamel = 0,
        Cementum = 1,
        M = 2,
        O = 3,
        D = 4,
        B = 5,
        L = 6,
        F = 7,
        I = 8,
        V = 9,
        Buildup = 10,
        EnamelF = 11,
        DF = 12,
        MF = 13,
        IF = 14,
        Implant = 15,
        Canals = 16,
        /// <summary>
        /// Zero is Enamel, so an unset value means Enamel, not None.
        /// </summary>
        None = 17
    }
}
