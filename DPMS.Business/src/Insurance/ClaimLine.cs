/*
 * Maps one claim-line result row into a serializable object through a Csla SafeDataReader. The
 * internal constructor reads each column by name, so only code in the same assembly can build one.
 */
using System;
using Csla.Data;

namespace DPMS.Business.Insurance
{
  /// <summary>
  /// Defines what procedures were attached to a claim line.
  /// </summary>
  [Serializable]
  public class ClaimLine
  {
    public int ClaimNumber { get; set; }
    public DateTime FilingDate { get; set; }
    public String Proc { get; set; }
    public int Refiles { get; set; }
    public int PatsNumber { get; set; }
    public int PolicyID { get; set; }
    public decimal Amount { get; set; }
    public int SortRank { get; set; }



    internal ClaimLine(SafeDataReader reader)
    {
      ClaimNumber = reader.GetInt32("ClaimNumber");
      FilingDate = reader.GetDateTime("FilingDate");
      Proc = reader.GetString("Proc");
      Refiles = reader.GetInt32("Refiles");
      PatsNumber = reader.GetInt32("PatsNumber");
      PolicyID = reader.GetInt32("PolicyID");
      // SortRank is read as a 64-bit column and narrowed with Convert.ToInt32, which throws
      // OverflowException for values outside the Int32 range, such as 3000000000.
      SortRank = Convert.ToInt32(reader.GetInt64("SortRank"));

      RefreshDerivedProperties();
    }

    private void RefreshDerivedProperties()
    {
      
    }
  }
}
