/*
 * Creates new IAR objects by delegating to TAR.NewTAR.
 */
namespace DPMS.Business.Financial
{
    public class ARService : IARService
    {
        public IAR NewTAR()
        {
            return TAR.NewTAR();
        }
    }
}
