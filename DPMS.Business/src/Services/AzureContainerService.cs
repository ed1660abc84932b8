/*
 * Gives callers one blob container per configuration code. The container is built from the account
 * settings on the first request and kept in the memory cache after that.
 */
using Microsoft.Azure.Storage.Blob;
using Microsoft.Extensions.Caching.Memory;
using Pritavik.Lib.Files.Azure;

namespace DPMS.Business.Services
{
    public class AzureContainerService : IAzureContainerService
    {
        private readonly IAzureContainerConfig _azureContainerConfig;
        private readonly IAzureFileService _azureFileService;
        private readonly IMemoryCache _memoryCache;
        private readonly ISmileLinkConfig _smileLinkConfig;

        public AzureContainerService(IAzureContainerConfig azureContainerConfig, IAzureFileService azureFileService, IMemoryCache memoryCache, ISmileLinkConfig smileLinkConfig)
        {
            _azureContainerConfig = azureContainerConfig;
            _azureFileService = azureFileService;
            _memoryCache = memoryCache;
            _smileLinkConfig = smileLinkConfig;
        }

        public CloudBlobContainer GetBlobContainer()
        {
            // The key includes ConfigECODE, so offices with different codes that share one cache
            // get separate containers. Repeat calls with the same code reuse the cached container
            // while it stays in the cache.
            var key = $"{_smileLinkConfig.ConfigECODE}_AzureDocumentService_GetSmileLinkContainer";
            // The factory runs only on a cache miss. No expiration is set on the entry, so how
            // long it lives depends on the cache's defaults.
            return _memoryCache.GetOrCreate(key, e =>
            {
                var account = _azureFileService.GetStorageAccount(_azureContainerConfig.AccountName, _azureContainerConfig.AccessKey);
                return _azureFileService.GetContainer(account, _azureContainerConfig.ContainerName);
            });
        }
    }
}
