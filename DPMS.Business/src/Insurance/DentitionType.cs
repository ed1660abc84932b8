namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Values start at 1, with NONE last at 4, so 0 is not a member; the procedure code stores this
    /// as a nullable int DentitionType.
    /// </summary>
    public enum DentitionType
    {
        DENTITION_BOTH=1, /// Both permanent and primary
        DENTITION_PRIMARY, /// Primary only
        DENTITION_PERMANENT, /// Permanent only
        DENTITION_NONE /// none specified
    }
}
