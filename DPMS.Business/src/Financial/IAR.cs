/*
 * Contract that exposes only a settable ARPatsNumber.
 */
namespace DPMS.Business.Financial
{
  using Csla;
  using DPMS.Business.Security;
  using DPMS.Business.Personal;

  using Caching;
  using Caching.Digest;

  public interface IAR
  {
    int ARPatsNumber { get; set; }

  }
}
