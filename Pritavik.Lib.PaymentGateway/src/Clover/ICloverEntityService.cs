/*
 * Declares lookups of Clover entities: listing all, optionally through a cache, and verifying or
 * fetching one by osiID, token and location, in sync and async forms.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Pritavik.Lib.PaymentGateway.Clover
{
    public interface ICloverEntityService
    {
        Task<List<CloverEntity>> AllAsync(bool useCache = true);

        List<CloverEntity> All(bool useCache = true);

        bool Verify(int osiID, System.Guid token, int locationID);

        Task<CloverEntity> GetAsync(int osiID, System.Guid token, int locationId);

        CloverEntity Get(int osiID, System.Guid token, int locationId);
    }
}
