/*
 * Accesses file cabinet storage by demographic type and ID: list listings with an optional search
 * term, fetch one or many files, delete by filename, and upload files or thumbnails from a stream
 * or a byte array.
 */
using System.IO;
using System.Collections.Generic;

namespace DPMS.Business.Services.Storage
{
    public interface IFileCabinetStorageService
    {
        void Delete(FileCabinetDemographicType demoType, int id, string filename);
        List<FileCabinetFile> GetFiles(IEnumerable<FileCabinetListing> listings);
        FileCabinetFile GetFile(FileCabinetListing listings);
        /// <summary>
        /// The search term defaults to an empty string, so callers may leave it out.
        /// </summary>
        List<FileCabinetListing> ListFiles(FileCabinetDemographicType demoType, int id, string searchTerm = "");
        void Upload(FileCabinetDemographicType demoType, int id, Stream file, string filename);
        void Upload(FileCabinetDemographicType demoType, int id, byte[] file, string filename);
        /// <summary>
        /// Thumbnail uploads also take FileCabinetMetaData, and plain uploads do not.
        /// </summary>
        void Upload_Thumbnail(FileCabinetDemographicType demoType, int id, Stream file, string filename, FileCabinetMetaData metaData);
        void Upload_Thumbnail(FileCabinetDemographicType demoType, int id, byte[] file, string filename, FileCabinetMetaData metaData);
    }
}
