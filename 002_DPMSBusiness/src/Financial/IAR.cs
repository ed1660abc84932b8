namespace DPMS.Business.Financial
{
  using SmartDate;
  using Csla;
  using DPMS.Business.Security;
  using DPMS.Business.Personal;

  using DAL;
  using OCA.Library;
  using Caching;
  using Caching.Digest;
  using EntLib;
  using Library;

  /// <summary>
  /// Ledger record; only the patient number is exposed here.
  /// </summary>
  public interface IAR
  {
    int ARPatsNumber { get; set; }

  }
}
