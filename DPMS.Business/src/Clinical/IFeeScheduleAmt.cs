/*
 * Contract for one fee-schedule amount tied to a fee, procedure and office, with the editing user
 * and modification details. It keeps Amount and OriginalAmount side by side, and
 * SaveForRecordSetSupport returns an ICRUD.
 */
namespace DPMS.Business.Clinical
{
  using System;

  using Csla;
  using System.Data.SqlClient;
  using Interfaces;
  using Security;
  using DPMS.Business.Personal;
  using Caching;
  using Caching.Digest;

  public interface IFeeScheduleAmt
  {
    bool AllowAmountEdits { get; set; }
    decimal Amount { get; set; }
    decimal CoPayAmount { get; set; }
    DateTime Dtmodfd { get; set; }
    Credential EditingUser { get; set; }
    int FeeID { get; set; }
    string LastModifiedUser { get; set; }
    int OfficeID { get; set; }
    decimal OriginalAmount { get; set; }
    int ProcedureID { get; set; }

    ICRUD SaveForRecordSetSupport();
  }
}
