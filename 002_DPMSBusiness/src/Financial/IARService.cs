namespace DPMS.Business.Financial
{
  using Csla;
  using DAL;
  using Security;
  using PritavikITServiceClient;

  /// <summary>
  /// Creates new ledger records.
  /// </summary>
  public interface IARService
  {
    IAR NewTAR();

  }
}
