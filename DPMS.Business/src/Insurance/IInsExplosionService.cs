/*
 * Hands out new IInsExplosion instances.
 */
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    public interface IInsExplosionService
    {
        IInsExplosion NewTInsExplosion();
    }
}
