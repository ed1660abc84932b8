using DPMS.Business.Services.Imaging;
using Microsoft.Azure.Storage.Blob;
using Newtonsoft.Json;
using Pritavik.Lib.Files.Azure;
using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace DPMS.Business.Services.Storage
{
    /// <summary>
    /// Builds cabinet files and edits their content and metadata in memory; storing them is the
    /// storage service's job.
    /// </summary>
    public class FileCabinetFileService : IFileCabinetFileService
    {
        readonly IAzureFileService _azureFileService;
        readonly IImageService _imageService;

        public FileCabinetFileService(IAzureFileService azureFileService, IImageService imageService)
        {
            _azureFileService = azureFileService;
            _imageService = imageService;
        }

        public void AddFolder(FileCabinetListing file, string folderName)
        {
            file.MetaData = AddFolder(file.MetaData, folderName);
        }

        public void AddFolder(FileCabinetFile file, string folderName)
        {
            file.MetaData = AddFolder(file.MetaData, folderName);
        }

        /// <summary>
        /// A folder is listed once; names match ignoring case.
        /// </summary>
        private static FileCabinetMetaData AddFolder(FileCabinetMetaData metaData, string folderName)
        {
            if (!metaData.Folders.Any(x => string.Equals(x.Name, folderName, StringComparison.OrdinalIgnoreCase)))
                metaData.Folders.Add(new FileCabinetFolder { Name = folderName });
            return metaData;
        }

        public void RemoveFolder(FileCabinetListing file, string folderName)
        {
            file.MetaData.Folders.RemoveAll(x => string.Equals(x.Name, folderName, StringComparison.OrdinalIgnoreCase));
        }

        public void RemoveFolder(FileCabinetFile file, string folderName)
        {
            file.MetaData.Folders.RemoveAll(x => string.Equals(x.Name, folderName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Draws the signature onto an image file at the location; the file's content is replaced.
        /// </summary>
        public FileCabinetFile AttachSignature(FileCabinetFile file, Image signature, Point location)
        {
            using (var image = _imageService.FromBytes(file.Data))
            using (var signed = _imageService.DrawOn(image, signature, location))
            {
                file.Data = _imageService.ToBytes(signed);
            }
            return file;
        }

        /// <summary>
        /// A special file (e.g. a statement) shows its special name as its gallery caption.
        /// </summary>
        public FileCabinetFile CreateFile(byte[] fileBytes, FileCabinetFileType fileType, string filename, SpecialFileType specialFileType = SpecialFileType.None, string specialFileTypeName = "")
        {
            var metaData = new FileCabinetMetaData();
            if (specialFileType != SpecialFileType.None)
                metaData.GalleryCaption = specialFileTypeName ?? "";
            return CreateFile(fileBytes, fileType, filename, metaData);
        }

        public FileCabinetFile CreateFile(byte[] fileBytes, FileCabinetFileType fileType, string filename, FileCabinetMetaData metaData)
        {
            metaData.FileType = fileType;
            return new FileCabinetFile
            {
                Filename = filename,
                Data = fileBytes,
                MetaData = metaData
            };
        }

        public FileCabinetListing AttachAppointment(FileCabinetListing listing, int appointmentId)
        {
            listing.MetaData.AppointmentId = appointmentId;
            return listing;
        }

        public FileCabinetListing DetachAppointment(FileCabinetListing listing)
        {
            listing.MetaData.AppointmentId = null;
            return listing;
        }

        public void RotateLeft(FileCabinetFile file)
        {
            Rotate(file, RotateFlipType.Rotate270FlipNone);
        }

        public void RotateRight(FileCabinetFile file)
        {
            Rotate(file, RotateFlipType.Rotate90FlipNone);
        }

        private void Rotate(FileCabinetFile file, RotateFlipType flipType)
        {
            using (var rotated = _imageService.RotateImage(file.Data, flipType))
            {
                file.Data = _imageService.ToBytes(rotated);
            }
        }

        /// <summary>
        /// Images are shrunk the way the image service shrinks every stored image (JPEG quality,
        /// the pixel cap, then bit depth); other files are left as they are.
        /// </summary>
        public FileCabinetFile StandardizeSize(FileCabinetFile file)
        {
            if (file.MetaData.FileType == FileCabinetFileType.Image)
                file.Data = _imageService.Shrink(file.Data);
            return file;
        }

        public FileCabinetFile To_FileCabinetFile(CloudBlockBlob blob, FileCabinetMetaData metaData)
        {
            return new FileCabinetFile
            {
                Filename = blob.Name,
                Data = Download(blob),
                MetaData = metaData
            };
        }

        /// <summary>
        /// The blob is a thumbnail: its name is the listing's name (the storage paths are taken
        /// from it), its content the thumbnail, and its metadata (stored under the metadata
        /// version's name) the file's metadata.
        /// </summary>
        public FileCabinetListing To_FileCabinetListing(CloudBlockBlob blob)
        {
            var json = _azureFileService.GetBlobMetadata(blob, $"{FileCabinetMetaDataVersion.v1}");
            var metaData = string.IsNullOrWhiteSpace(json) ? null : JsonConvert.DeserializeObject<FileCabinetMetaData>(json);

            return new FileCabinetListing
            {
                Filename = blob.Name,
                Thumbnail = Download(blob),
                MetaData = metaData ?? new FileCabinetMetaData()
            };
        }

        private static byte[] Download(CloudBlockBlob blob)
        {
            using (var ms = new MemoryStream())
            {
                blob.DownloadToStream(ms);
                return ms.ToArray();
            }
        }
    }
}
