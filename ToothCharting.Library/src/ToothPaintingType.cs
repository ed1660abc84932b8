/*
 * Treatment kinds drawn on a tooth, coded 0 to 14, where fillings, crowns, bridges and dentures
 * each have dark and light variants.
 */
namespace ToothCharting.Library
{
    public enum ToothPaintingType : int
    {
        None = 0,
        Extraction = 1,
        Implant = 2,
        RCT = 3,
        PostBU = 4,
        FillingDark = 5,
        FillingLight = 6,
        CrownDark = 7,
        CrownLight = 8,
        BridgeDark = 9,
        BridgeLight = 10,
        DentureDark = 11,
        DentureLight = 12,
        Sealant = 13,
        Veneer = 14
    }
}
