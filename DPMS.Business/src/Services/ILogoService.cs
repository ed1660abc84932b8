/*
 * Loads the practice and statement logo images from Azure blob storage and keeps each in an
 * in-memory cache. Both methods build a cache key, and on a miss they fetch the blob container,
 * resolve the logo path through the storage service and download the file, turning the stream into
 * an image with CopyFromStream. Any exception during the download yields null, and that null is
 * cached like a real image.
 */
using Microsoft.Extensions.Caching.Memory;
using Pritavik.Lib.Files.Azure;
using System.Drawing;
using System.IO;

namespace DPMS.Business.Services
{
    public interface ILogoService
    {
        Image Logo_Practice();
        Image Logo_Statement();
    }

    public class LogoService : ILogoService
    {
        private readonly IAzureContainerService _azureContainerService;
        private readonly IAzureFileService _azureFileService;
        private readonly Storage.IBaseStorageService _baseStorageService;
        private readonly IMemoryCache _memoryCache;
        private readonly ISmileLinkConfig _smileLinkConfig;

        public LogoService(IAzureContainerService azureContainerService, IAzureFileService azureFileService, Storage.IBaseStorageService baseStorageService, IMemoryCache memoryCache, ISmileLinkConfig smileLinkConfig)
        {
            _azureContainerService = azureContainerService;
            _azureFileService = azureFileService;
            _baseStorageService = baseStorageService;
            _memoryCache = memoryCache;
            _smileLinkConfig = smileLinkConfig;
        }

        /// <summary>
        /// Image.FromStream keeps reading from the stream it was given, so the download is copied
        /// into a MemoryStream that stays open for the image's lifetime.
        /// </summary>
        private Image CopyFromStream(Stream stream)
        {
            var memoryStream = new MemoryStream();
            stream.CopyTo(memoryStream);
            return Image.FromStream(memoryStream);
        }

        public Image Logo_Practice()
        {
            // Prefixing with ConfigECODE keeps separate cache entries for each configuration
            // value.
            var key = $"{_smileLinkConfig.ConfigECODE}_LogoService_Logo_Practice";
            return _memoryCache.GetOrCreate(key, e =>
            {
                // Each access within a minute extends the entry, and a minute without access drops
                // it, so the next call downloads again.
                e.SlidingExpiration = System.TimeSpan.FromMinutes(1);
                try
                {
                    var container = _azureContainerService.GetBlobContainer();
                    return _azureFileService.DownloadFile(container, _baseStorageService.Logo_Practice("logo.png"), CopyFromStream);
                }
                catch { return null; }
            });
        }

        public Image Logo_Statement()
        {
            var key = $"{_smileLinkConfig.ConfigECODE}_LogoService_Logo_Statement";
            return _memoryCache.GetOrCreate(key, e =>
            {
                e.SlidingExpiration = System.TimeSpan.FromMinutes(1);
                try
                {
                    var container = _azureContainerService.GetBlobContainer();
                    // Same flow as Logo_Practice, with its own cache key and the statement logo
                    // path.
                    return _azureFileService.DownloadFile(container, _baseStorageService.Logo_Statement("logo.png"), CopyFromStream);
                }
                catch (System.Exception) { return null; }
            });
        }
    }
}
