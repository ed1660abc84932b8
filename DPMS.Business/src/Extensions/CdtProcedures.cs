namespace DPMS.Extensions
{
    /// <summary>
    /// Procedure categories as stored in ProcedureCategory: the CDT sections 1 to 12, then the
    /// office's own kinds of code.
    /// </summary>
    public enum CdtProcedures
    {
        Diagnostic = 1,
        Preventive = 2,
        Restorative = 3,
        Endodontics = 4,
        Periodontics = 5,
        ProsthodonticsRemovable = 6,
        MaxillofacialProsthetics = 7,
        ImplantServices = 8,
        ProsthodonticsFixed = 9,
        OralSurgery = 10,
        Orthodontics = 11,
        AdjunctiveGeneralServices = 12,
        Office = 900,
        Explosion = 901,
        Condition = 902
    }
}
