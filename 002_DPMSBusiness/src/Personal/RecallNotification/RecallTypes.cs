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
    }
}
