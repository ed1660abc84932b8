/*
 * Maps one result row describing a procedure on a claim into a serializable object. The internal
 * constructor reads each column by name through a Csla SafeDataReader.
 */
using System;
using Csla.Data;

namespace DPMS.Business.Insurance
{
  /// Holds information about each Procedure attached to the Claim Line
  [Serializable]
  public class ClaimDetail
  {
    public int ClaimNumber { get; set; }
    public string ProcCode { get; set; }
    public string Tooth { get; set; }
    public decimal Amount { get; set; }
    public string Surface { get; set; }
    public DateTime? TxDate { get; set; }
    public string Desc { get; set; }

    public int ProcedureOrder { get; set; }



    internal ClaimDetail(SafeDataReader reader)
    {
      ClaimNumber = reader.GetInt32("ClaimNumber");
      ProcCode = reader.GetString("ProcCode");
      Tooth = reader.GetString("Tooth");
      Amount = reader.GetDecimal("Amount");
      Surface = reader.GetString("Surface");
      // TxDate is the only column checked for database null first, so a missing treatment date
      // stays null instead of becoming a default date.
      TxDate = reader.IsDBNull("TxDate") ? (DateTime?)null : reader.GetDateTime("TxDate");
      Desc = reader.GetString("Desc");
      ProcedureOrder = reader.GetInt32("ProcedureOrder");
    }
  }
}
