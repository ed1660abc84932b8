namespace DPMS.Business.Clinical
{
  /// <summary>
  /// These types &amp; values must be kept in sync with the database table
  /// </summary>
  public enum AlertType
  {
    /// <summary>
    /// Numbers stored in the database; changing one breaks existing rows.
    /// </summary>
    MEDICAL_ALERT = 1,
    CLINICAL_ALERT = 2,
    FINANCIAL_ALERT = 3,
    INSURANCE_ALERT = 4,
    PERSONAL_ALERT = 5
  }
}
