/*
 * Factory contract whose one method creates a new IAR.
 */
namespace DPMS.Business.Financial
{
  using Csla;
  using Security;

  public interface IARService
  {
    IAR NewTAR();

  }
}
