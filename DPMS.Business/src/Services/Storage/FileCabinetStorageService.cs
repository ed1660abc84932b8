/*
 * Reads and writes file-cabinet blobs in an Azure container, keeping each file beside a JPEG
 * thumbnail. A file is stored at the owner's root path plus its bare name, and its thumbnail at
 * the thumbnail root plus that name and ".jpg". The metadata JSON is attached to the thumbnail
 * rather than to the file. Listing reads the thumbnail path, while fetching reads each listing's
 * root path; the container is requested again on every call.
 */
using Microsoft.Azure.Storage.Blob;
using Newtonsoft.Json;
using Pritavik.Lib.Files.Azure;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static System.Text.Encoding;

namespace DPMS.Business.Services.Storage
{
    public class FileCabinetStorageService : IFileCabinetStorageService
    {
        readonly IAzureFileService _azureFileService;
        readonly IAzureContainerService _azureContainerService;
        readonly IBaseStorageService _baseStorageService;
        readonly IFileCabinetFileService _fileCabinetFileService;

        public FileCabinetStorageService(
            IAzureFileService azureFileService,
            IAzureContainerService azureContainerService,
            IBaseStorageService baseStorageService,
            IFileCabinetFileService fileCabinetFileService)
        {
            _azureFileService = azureFileService;
            _azureContainerService = azureContainerService;
            _baseStorageService = baseStorageService;
            _fileCabinetFileService = fileCabinetFileService;
        }

        public void Delete(FileCabinetDemographicType demoType, int id, string filename)
        {
            var container = _azureContainerService.GetBlobContainer();

            // Path.GetFileName strips directories, so "a/b/scan.pdf" removes "<root>/scan.pdf" and
            // "<thumbroot>/scan.pdf.jpg".
            var filepath = $"{_baseStorageService.GetRootPath(demoType, id)}/{Path.GetFileName(filename)}";
            _azureFileService.DeleteFile(container, filepath);

            var thumbnailpath = $"{_baseStorageService.GetThumbnailRootPath(demoType, id)}/{Path.GetFileName(filename)}.jpg";
            _azureFileService.DeleteFile(container, thumbnailpath);
        }

        public List<FileCabinetFile> GetFiles(IEnumerable<FileCabinetListing> listings)
        {
            var lst = new List<FileCabinetFile>();
            var container = _azureContainerService.GetBlobContainer();

            foreach (var listing in listings)
            {
                var filepath = _baseStorageService.GetRootPath(listing);
                // Each file is built from the ViewFile callback using the listing's own metadata,
                // so changes made to a listing in memory carry over to the fetched file.
                _azureFileService.ViewFile(container, filepath,
                    (blob =>
                    {
                        lst.Add(_fileCabinetFileService.To_FileCabinetFile(blob, listing.MetaData));
                    }));
            }

            return lst;
        }

        public FileCabinetFile GetFile(FileCabinetListing listing)
        {
            // First throws InvalidOperationException if GetFiles returns no file for the listing.
            return GetFiles(new[] { listing }).First();
        }

        public List<FileCabinetListing> ListFiles(FileCabinetDemographicType demoType, int id, string searchTerm = "")
        {
            var container = _azureContainerService.GetBlobContainer();
            // Listing reads the thumbnail root, so a file appears here through its thumbnail. The
            // search term goes to ViewFiles unchanged.
            var rootPath = _baseStorageService.GetThumbnailRootPath(demoType, id);
            return _azureFileService.ViewFiles(container, rootPath, searchTerm, _fileCabinetFileService.To_FileCabinetListing).ToList();
        }

        public void Upload(FileCabinetDemographicType demoType, int id, byte[] file, string filename)
        {
            // The MemoryStream is disposed once the upload returns.
            using (var stream = new MemoryStream(file))
            {
                Upload(demoType, id, stream, Path.GetFileName(filename));
            }
        }

        public void Upload(FileCabinetDemographicType demoType, int id, Stream file, string filename)
        {
            var container = _azureContainerService.GetBlobContainer();
            var filepath = $"{_baseStorageService.GetRootPath(demoType, id)}/{Path.GetFileName(filename)}";
            _azureFileService.UploadFile(container, filepath, file);
        }

        public void Upload_Thumbnail(FileCabinetDemographicType demoType, int id, byte[] file, string filename, FileCabinetMetaData metaData)
        {
            using (var stream = new MemoryStream(file))
            {
                Upload_Thumbnail(demoType, id, stream, Path.GetFileName(filename), metaData);
            }
        }

        public void Upload_Thumbnail(FileCabinetDemographicType demoType, int id, Stream file, string filename, FileCabinetMetaData metaData)
        {
            var blobContainer = _azureContainerService.GetBlobContainer();
            // The file's own extension is kept and ".jpg" is added, so "scan.pdf" becomes
            // "scan.pdf.jpg", the same path that Delete removes.
            var thumbnailPath = $"{_baseStorageService.GetThumbnailRootPath(demoType, id)}/{Path.GetFileName(filename) }.jpg";
            var metaDataJSON = JsonConvert.SerializeObject(metaData, Formatting.None).Replace("\u007F", "");

            _azureFileService.UploadFile(_azureContainerService.GetBlobContainer(), thumbnailPath, file);
            // The metadata is set after the upload so that it lands on the thumbnail blob just
            // written, under a key taken from metaData.Version.
            _azureFileService.SetBlobMetadata(blobContainer, thumbnailPath, $"{metaData.Version}", metaDataJSON);
        }

    }
}
