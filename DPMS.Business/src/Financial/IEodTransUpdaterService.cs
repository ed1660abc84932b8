/*
 * Returns, as one string, the transaction numbers affected by the given unposted payments.
 */
namespace DPMS.Business.Financial
{
  using System.Collections.Generic;

  public interface IEodTransUpdaterService
  {
    string GetAffectedTransNumbers( IEnumerable<TAR> unpostedPayments );
  }
}
