/*
 * Stores and reads patient document files as blobs in the shared container, caching downloaded
 * file contents in memory. Read methods resolve blob names, then route each one through GetFile,
 * which downloads on a cache miss and hands the caller a rewound stream.
 */
using Microsoft.Azure.Storage.Blob;
using Microsoft.Extensions.Caching.Memory;
using Pritavik.Lib.Files.Azure;
using System;
using System.IO;
using System.Linq;

namespace DPMS.Business.Services
{
    public class AzureDocumentService : IDocumentFileService
    {
        private readonly IAzureContainerService _azureContainerService;
        private readonly IAzureFileService _azureFileService;
        private readonly IMemoryCache _memoryCache;
        private readonly ISmileLinkConfig _smileLinkConfig;

        public AzureDocumentService(IAzureContainerService azureContainerService, IAzureFileService azureFileService, IMemoryCache memoryCache, ISmileLinkConfig smileLinkConfig)
        {
            _azureContainerService = azureContainerService;
            _azureFileService = azureFileService;
            _memoryCache = memoryCache;
            _smileLinkConfig = smileLinkConfig;
        }

        /// <summary>
        /// Both paths share one random name under the patient's folder. Example: patient 42, isPdf
        /// false and random name r give documents\42\r.jpg and documents\42\thumbnails\r.jpg; isPdf
        /// true changes only the first to r.pdf.
        /// </summary>
        public (string filename, string thumbnailFilename) GetNewFilename(int patientId, bool isPdf = false)
        {
            string filename = Path.GetRandomFileName() ?? "";

            string documentDirectory = $@"documents\{patientId}";
            return ($@"{documentDirectory}\{filename}.{(isPdf ? "pdf" : "jpg")}", $@"{documentDirectory}\thumbnails\{filename}.jpg");
        }

        public void GetFile(string filePath, Action<Stream> fileAction)
        {
            var key = $"{_smileLinkConfig.ConfigECODE}_AzureDocumentService_GetFile_{filePath}";
            // Cached per ECODE and path for at most five minutes, and dropped sooner after one
            // minute without use; the whole file is held in a MemoryStream.
            var stream = _memoryCache.GetOrCreate(key, e =>
            {
                e.SlidingExpiration = TimeSpan.FromMinutes(1);
                e.AbsoluteExpirationRelativeToNow = TimeSpan.FromMinutes(5);

                InMemoryFileCollection imfc = new InMemoryFileCollection();
                _azureFileService.DownloadFile(_azureContainerService.GetBlobContainer(), filePath, fStream =>
                {
                    var ms = new MemoryStream();
                    fStream.CopyTo(ms);
                    imfc.Add(( ms, ""));
                });
                return imfc;
            })[0].Item1;
            // The cached stream is shared by every caller of the same path, and CopyTo or an
            // earlier reader leaves its position at the end, so it is rewound before each use.
            stream.Seek(0, SeekOrigin.Begin);
            fileAction(stream);
        }

        public void GetFiles(string directoryPath, Action<Stream, string> FileAction)
        {
            foreach (var file in _azureFileService.ViewFiles(_azureContainerService.GetBlobContainer(), directoryPath, blob => blob.Name))
            {
                GetFile(file, stream => FileAction(stream, file));
            }
        }

        public void GetImagingFiles(string patsNumber, string imagingSoftware, Action<Stream, string> FileAction)
        {
            var container = _azureContainerService.GetBlobContainer();
            // Only the first level of virtual directories under the lowercased imaging software
            // name is listed; each one is then searched for the patient's folder.
            var imagingDirectories = container.GetDirectoryReference(imagingSoftware.ToLower()).ListBlobs().OfType<CloudBlobDirectory>();

            foreach (var imagingDirectory in imagingDirectories)
            {
                // A blob directory Prefix already ends with the delimiter, so Path.Combine adds no
                // separator. Example: prefix x/site1/ and patsNumber 123 give x/site1/123.
                var imagesDir = Path.Combine(imagingDirectory.Prefix, patsNumber);

                // Flat listing returns every blob beneath that prefix at any depth and no
                // directory items, which is why each entry is cast to a block blob.
                foreach (var file in container.ListBlobs(imagesDir, true).Cast<CloudBlockBlob>())
                {
                    GetFile(file.Name, stream => FileAction(stream, file.Name));
                }
            }
        }

        public void GetFiles(string directoryPath, string searchTerm, Action<Stream, string> FileAction)
        {
            foreach (var file in _azureFileService.ViewFiles(_azureContainerService.GetBlobContainer(), directoryPath, searchTerm, blob => blob.Name))
            {
                GetFile(file, stream => FileAction(stream, file));
            }
        }

        public void SaveFile(string filePath, Stream fileStream)
        {
            _azureFileService.UploadFile(_azureContainerService.GetBlobContainer(), filePath, fileStream);
        }

        public void DeleteFile(string filePath)
        {
            _azureFileService.DeleteFile(_azureContainerService.GetBlobContainer(), filePath);
        }
    }
}
