/*
 * Finds a merchant row by office id, token and location by loading the whole CloverEntity table
 * into the memory cache and filtering the cached list in memory. The sync and async paths share
 * one cache key, so useCache false on either one drops the list that both of them use.
 */
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Pritavik.Lib.PaymentGateway.Clover
{
	public class CloverEntityService : ICloverEntityService
	{
		private readonly IMemoryCache _cacheManager;
		private readonly ISqlRepoService _sqlRepoService;
		private readonly IXmlService _xmlService;

		public CloverEntityService(IMemoryCache cacheManager, ISqlRepoService sqlRepoService, IXmlService xmlService)
		{
			_cacheManager = cacheManager;
			_sqlRepoService = sqlRepoService;
			_xmlService = xmlService;
		}

		public async Task<List<CloverEntity>> AllAsync(bool useCache = true)
		{
			var cacheKey = "Clover.Library.Services.CloverEntity.All";
			// Removing the entry first forces the loader to query the database on this call.
			if (!useCache)
			{
				_cacheManager.Remove(cacheKey);
			}

			return await _cacheManager.GetAsync<List<CloverEntity>>(cacheKey, async () => await _sqlRepoService.CloverEntity_AllAsync());
		}

		public List<CloverEntity> All(bool useCache = true)
		{
			var cacheKey = "Clover.Library.Services.CloverEntity.All";
			if (!useCache)
			{
				_cacheManager.Remove(cacheKey);
			}

			return _cacheManager.Get<List<CloverEntity>>(cacheKey, () => _sqlRepoService.CloverEntity_All());
		}

		public bool Verify(int osiID, Guid token, int locationId)
		{
			return Get(osiID, token, locationId) != null;
		}

		public async Task<CloverEntity> GetAsync(int osiID, Guid token, int locationId)
		{
			// Returns the first row that matches all three values, or null when none does; the int
			// locationId is compared with the byte LocationId, so a location above 255 never
			// matches.
			return (await AllAsync()).Where(x => x.OsiID == osiID).Where(x => x.Token == token).Where(x => x.LocationId == locationId).FirstOrDefault();
		}

		public CloverEntity Get(int osiID, Guid token, int locationId)
		{
			return All().Where(x => x.OsiID == osiID).Where(x => x.Token == token).Where(x => x.LocationId == locationId).FirstOrDefault();
		}
	}
}
