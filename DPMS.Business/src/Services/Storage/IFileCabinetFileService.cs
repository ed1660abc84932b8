/*
 * Handles a single file cabinet file or listing: add or remove folders, attach a signature image
 * at a point, create files from bytes, and attach or detach an appointment. It also rotates files,
 * standardizes their size, and converts Azure blobs into files and listings.
 */
using Microsoft.Azure.Storage.Blob;
using System.Drawing;

namespace DPMS.Business.Services.Storage
{
    public interface IFileCabinetFileService
    {
        void AddFolder(FileCabinetListing file, string folderName);
        void AddFolder(FileCabinetFile file, string folderName);
        FileCabinetFile AttachSignature(FileCabinetFile file, Image signature, Point location);
        /// <summary>
        /// This overload takes loose metadata pieces, with the special file type defaulting to None
        /// and its name to empty; the next overload takes a ready FileCabinetMetaData.
        /// </summary>
        FileCabinetFile CreateFile(byte[] fileBytes, FileCabinetFileType fileType, string filename, SpecialFileType specialFileType = SpecialFileType.None, string specialFileTypeName = "");
        FileCabinetFile CreateFile(byte[] fileBytes, FileCabinetFileType fileType, string filename, FileCabinetMetaData metaData);
        FileCabinetListing AttachAppointment(FileCabinetListing listing, int appointmentId);
        FileCabinetListing DetachAppointment(FileCabinetListing listing);
        void RemoveFolder(FileCabinetListing file, string folderName);
        void RemoveFolder(FileCabinetFile file, string folderName);
        /// <summary>
        /// Rotation here returns void, while the PDF service's rotation returns a FileCabinetFile.
        /// </summary>
        void RotateLeft(FileCabinetFile file);
        void RotateRight(FileCabinetFile file);
        FileCabinetFile StandardizeSize(FileCabinetFile file);
        /// <summary>
        /// Building a file needs the blob and its metadata, while a listing is built from the blob
        /// alone.
        /// </summary>
        FileCabinetFile To_FileCabinetFile(CloudBlockBlob blob, FileCabinetMetaData metaData);
        FileCabinetListing To_FileCabinetListing(CloudBlockBlob blob);
    }
}
