namespace DPMS.Business.Financial
{
    /// <summary>
    /// ARType of an assessed-or-waived charge (missed appointment, appointment cancel): 1 is the
    /// assessed charge, 0 and 2 are waivers (2 after end of day).
    /// </summary>
    public enum ADJ_TypeCodes
    {
        ADJTYPE_INSURANCE = 0,
        ADJTYPE_CHARGE = 1,
        ADJTYPE_COLLECTION = 2
    }
}
