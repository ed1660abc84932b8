/*
 * Ties file cabinet listings, files, folders, appointments and the patient picture together. It
 * lists and fetches files and adds, deletes, updates, copies or moves listings between folders or
 * patients. It also rotates files, attaches appointments or signatures, renames or deletes folders
 * across listings, and gets, sets or removes the patient image.
 */
using System.Collections.Generic;
using DPMS.Business.Schedule;

namespace DPMS.Business.Services.Storage
{
    public interface IFileCabinetService
    {
        List<FileCabinetListing> GetFileListings(int patientId);
        FileCabinetListing GetFileListing(FileCabinetFile file);
        List<FileCabinetFile> GetFiles(IEnumerable<FileCabinetListing> listings);
        /// <summary>
        /// Callers pass the appointments to check along with the listings, and it returns TAppt
        /// objects.
        /// </summary>
        List<TAppt> GetAppointmentsAttachedToFiles(IEnumerable<FileCabinetListing> listings,
            IEnumerable<TAppt> appointments);
        bool IsExtensionSupported(string extension);

        /// <summary>
        /// Add and delete address storage by demographic type, ID and filename, while the listing
        /// methods work from a FileCabinetListing.
        /// </summary>
        void AddFile(FileCabinetDemographicType demoType, int id, FileCabinetFile file);
        void DeleteFile(FileCabinetDemographicType demoType, int id, string filename);
        void DeleteListing(FileCabinetListing listing);
        void UpdateListing(FileCabinetListing listing);

        FileCabinetListing RotateLeft(FileCabinetListing listing);
        FileCabinetListing RotateRight(FileCabinetListing listing);

        void CopyListing(FileCabinetListing listing, string to);
        /// <summary>
        /// Moving needs an explicit source folder, while copying needs only the destination.
        /// </summary>
        void MoveListing(FileCabinetListing listing, string from, string to);
        void MoveListingToPatient(FileCabinetListing listing, int toPatientId);

        FileCabinetListing AttachAppointment(FileCabinetListing listing, int appointmentId);
        FileCabinetListing DetachAppointment(FileCabinetListing listing);
        FileCabinetFile AttachSignature(FileCabinetFile file, System.Drawing.Image signature, System.Drawing.Point location);

        /// <summary>
        /// Folder rename and delete act on a whole set of listings, given the folder name to
        /// change.
        /// </summary>
        void RenameFolder(IEnumerable<FileCabinetListing> listings, string oldFolderName, string newFolderName);
        void DeleteFolder(IEnumerable<FileCabinetListing> listings, string folderName);

        System.Drawing.Image GetPatientImage(int patientId);
        void RemovePatientImage(int patientId);
        /// <summary>
        /// Setting the picture takes a listing, while the picture service's Set takes a file name.
        /// </summary>
        void SetPatientImage(int patientId, FileCabinetListing listing);
    }
}
