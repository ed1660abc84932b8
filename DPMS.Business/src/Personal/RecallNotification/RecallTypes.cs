namespace DPMS.Business.Personal.RecallNotification
{
    /// <summary>
    /// From Constants: 3=Dental, 4=Prophy
    /// </summary>
    public enum RecallTypes
    {
        // Specifics
        DENTAL = 3
      ,PROPHY = 4
        // Names the recall window uses (inferred)
      ,Dental = DENTAL
      ,Prophy = PROPHY
    }
}
