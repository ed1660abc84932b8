/*
 * Gives callers a new, empty insurance explosion object.
 */
namespace DPMS.Business.Insurance
{
    public class InsExplosionService : IInsExplosionService
    {
        public IInsExplosion NewTInsExplosion()
        {
            return TInsExplosion.NewTInsExplosion();
        }
    }
}
