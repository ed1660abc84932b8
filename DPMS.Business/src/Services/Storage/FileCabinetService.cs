/*
 * Manages the document cabinet for patients and families. Incoming images and PDFs are normalized
 * or split, thumbnailed and uploaded through the storage service, and stored items are later read
 * back, edited and written again. Most edits follow one pattern: change the listing's metadata or
 * the file's content through the file or PDF service, then fetch the stored bytes and send them
 * through AddFile again. Every write path ends in AddFile_Raw, which writes the owner type and id
 * into the metadata before uploading.
 */
using DPMS.Business.Services.Family;
using DPMS.Business.Services.Patient;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace DPMS.Business.Services.Storage
{
    public class FileCabinetService : IFileCabinetService
    {
        readonly IFamilyService _familyService;
        readonly IFileCabinetFileService _fileCabinetFileService;
        readonly IFileCabinetPdfService _fileCabinetPdfService;
        readonly IFileCabinetStorageService _fileCabinetStorageService;
        readonly IFileCabinetThumbnailService _fileCabinetThumbnailService;
        readonly IPatientPictureService _patientPictureService;

        public FileCabinetService(
            IFamilyService familyService,
            IFileCabinetFileService fileCabinetFileService,
            IFileCabinetPdfService fileCabinetPdfService,
            IFileCabinetStorageService fileCabinetStorageService,
            IFileCabinetThumbnailService fileCabinetThumbnailService,
            IPatientPictureService patientPictureService)
        {
            _familyService = familyService;
            _fileCabinetFileService = fileCabinetFileService;
            _fileCabinetPdfService = fileCabinetPdfService;
            _fileCabinetStorageService = fileCabinetStorageService;
            _fileCabinetThumbnailService = fileCabinetThumbnailService;
            _patientPictureService = patientPictureService;
        }

        /// <summary>
        /// Only the Image and Pdf types are handled; any other FileType falls through the switch
        /// and nothing is stored. An image is resized and converted to PDF before it is stored. A
        /// PDF is either stored whole or split and stored piece by piece.
        /// </summary>
        public void AddFile(FileCabinetDemographicType demoType, int id, FileCabinetFile file)
        {
            switch(file.MetaData.FileType)
            {
                case FileCabinetFileType.Image:
                {
                    _fileCabinetFileService.StandardizeSize(file);
                    _fileCabinetPdfService.ConvertImageFileToPdfFile(file);
                    AddFile_Raw(demoType, id, file);
                    break;
                }
                case FileCabinetFileType.Pdf:
                {
                    if(file.MetaData.KeepTogether)
                    {
                        AddFile_Raw(demoType, id, file);
                    }
                    else
                    {
                        // Each piece goes straight to AddFile_Raw, so the pieces are not split
                        // again.
                        foreach (FileCabinetFile convertedFile in _fileCabinetPdfService.ConvertPdfToFiles(file))
                        {
                            AddFile_Raw(demoType, id, convertedFile);
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Stores one file as given, with no conversion or splitting. The owner type and id are
        /// written into the metadata first because that metadata is uploaded with the thumbnail.
        /// </summary>
        public void AddFile_Raw(FileCabinetDemographicType demoType, int id, FileCabinetFile file)
        {
            var filename = file.Filename;
            file.MetaData.DemographicType = demoType;
            file.MetaData.DemographicId = id;

            if (file.MetaData.FileType == FileCabinetFileType.Image)
            {
                _fileCabinetFileService.StandardizeSize(file);
            }

            if(file.MetaData.FileType == FileCabinetFileType.Pdf)
            {
                // EndsWith is case-sensitive here, so "scan.pdf" stays the same while "scan.PDF"
                // becomes "scan.PDF.pdf"; file.Filename itself is left unchanged.
                filename = file.Filename.EndsWith(".pdf") ? filename : filename + ".pdf";
            }

            var thumbnail = _fileCabinetThumbnailService.CreateThumbnail(file.MetaData.FileType, file.Data);

            // The data and the thumbnail are uploaded under the same name; the storage service
            // adds .jpg to the thumbnail name and puts the metadata on the thumbnail blob.
            _fileCabinetStorageService.Upload(demoType, id, file.Data, filename);
            _fileCabinetStorageService.Upload_Thumbnail(demoType, id, thumbnail, filename, file.MetaData);
        }

        public void DeleteFile(FileCabinetDemographicType demoType, int id, string filename)
        {
            _fileCabinetStorageService.Delete(demoType, id, filename);
        }

        /// <summary>
        /// Writes back a listing whose metadata was changed in memory: the stored bytes are fetched
        /// with that metadata and stored again under the owner it records. Callers must change the
        /// metadata before calling this.
        /// </summary>
        public void UpdateListing(FileCabinetListing listing)
        {
            var file = _fileCabinetStorageService.GetFile(listing);
            AddFile(listing.MetaData.DemographicType, listing.MetaData.DemographicId, file);
        }

        /// <summary>
        /// Patient files come first, followed by the family's files. The two lists are joined as
        /// they are, with no de-duplication.
        /// </summary>
        public List<FileCabinetListing> GetFileListings(int patientId)
        {
            var patientListings = _fileCabinetStorageService.ListFiles(FileCabinetDemographicType.Patient, patientId);

            int familyId = _familyService.GetFamilyId(patientId);
            var familyListings = _fileCabinetStorageService.ListFiles(FileCabinetDemographicType.Family, familyId);

            return patientListings.Concat(familyListings).ToList();
        }

        /// <summary>
        /// Searches the owner's listings using the bare file name, with directories removed, and
        /// returns null when nothing matches.
        /// </summary>
        public FileCabinetListing GetFileListing(FileCabinetFile file)
        {
            var filename = Path.GetFileName(file.Filename);
            var listings = _fileCabinetStorageService.ListFiles(file.MetaData.DemographicType, file.MetaData.DemographicId, filename);
            return listings.FirstOrDefault();
        }

        public List<FileCabinetFile> GetFiles(IEnumerable<FileCabinetListing> listings)
        {
            return _fileCabinetStorageService.GetFiles(listings);
        }

        /// <summary>
        /// The extension must include its leading dot and is compared ordinally, ignoring case:
        /// ".JPG" matches, while "jpg", ".tif" and null all give false.
        /// </summary>
        public bool IsExtensionSupported(string extension)
        {
            var supportedExtensions = new[]{
                ".pdf",
                ".jpg",
                ".jpeg",
                ".png",
                ".gif",
                ".tiff",
                ".bmp"
            };

            return supportedExtensions.Any(x => x.Equals(extension, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Rotates the file with the service for its type, stores it again under the same owner and
        /// returns the listing found for it. Files of other types are neither rotated nor stored.
        /// </summary>
        public FileCabinetListing RotateLeft(FileCabinetListing listing)
        {
            var file = _fileCabinetStorageService.GetFile(listing);

            switch(listing.MetaData.FileType)
            {
                case FileCabinetFileType.Image: _fileCabinetFileService.RotateLeft(file); break;
                case FileCabinetFileType.Pdf: _fileCabinetPdfService.RotateLeft(file); break;
            }

            AddFile(listing.MetaData.DemographicType, listing.MetaData.DemographicId, file);
            return GetFileListing(file);
        }

        public FileCabinetListing RotateRight(FileCabinetListing listing)
        {
            var file = _fileCabinetStorageService.GetFile(listing);

            switch (listing.MetaData.FileType)
            {
                case FileCabinetFileType.Image: _fileCabinetFileService.RotateRight(file); break;
                case FileCabinetFileType.Pdf: _fileCabinetPdfService.RotateRight(file); break;
            }

            AddFile(listing.MetaData.DemographicType, listing.MetaData.DemographicId, file);
            return GetFileListing(file);
        }

        public void CopyListing(FileCabinetListing listing, string to)
        {
            _fileCabinetFileService.AddFolder(listing, to);
            UpdateListing(listing);
        }

        public void MoveListing(FileCabinetListing listing, string from, string to)
        {
            // The old folder is removed before the new one is added, so if from and to are the
            // same, the listing still ends up in that folder.
            _fileCabinetFileService.RemoveFolder(listing, from);
            _fileCabinetFileService.AddFolder(listing, to);
            UpdateListing(listing);
        }

        public void DeleteListing(FileCabinetListing listing)
        {
            // Cuts the name at its last dot, so "scan.pdf.jpg" gives "scan.pdf". Storage then
            // deletes both "scan.pdf" and its thumbnail "scan.pdf.jpg". A name with no dot makes
            // Substring throw ArgumentOutOfRangeException.
            var filenameWithoutExtension = listing.Filename.Substring(0, listing.Filename.LastIndexOf('.'));
            _fileCabinetStorageService.Delete(listing.MetaData.DemographicType, listing.MetaData.DemographicId, filenameWithoutExtension);
        }

        public void MoveListingToPatient(FileCabinetListing listing, int toPatientId)
        {
            // The bytes must be fetched before the delete, because the stored copy is gone
            // afterwards. AddFile_Raw then restamps the metadata with the new patient.
            var file = _fileCabinetStorageService.GetFile(listing);

            DeleteListing(listing);

            AddFile(FileCabinetDemographicType.Patient, toPatientId, file);
        }

        public FileCabinetListing AttachAppointment(FileCabinetListing listing, int appointmentId)
        {
            _fileCabinetFileService.AttachAppointment(listing, appointmentId);
            UpdateListing(listing);
            return listing;
        }

        public FileCabinetListing DetachAppointment(FileCabinetListing listing)
        {
            _fileCabinetFileService.DetachAppointment(listing);
            UpdateListing(listing);
            return listing;
        }

        /// <summary>
        /// Joins the appointment ids of the listings to the given appointments on Apptid, and drops
        /// ids with no match. Two listings attached to appointment 7 make the join yield it twice;
        /// Distinct, which uses TAppt's equality, reduces these to one.
        /// </summary>
        public List<Schedule.TAppt> GetAppointmentsAttachedToFiles(IEnumerable<FileCabinetListing> listings, IEnumerable<Schedule.TAppt> appointments)
        {
            return listings
                .Where(x=>x.MetaData.AppointmentId.HasValue)
                .Select(x => x.MetaData.AppointmentId.Value)
                .Join(appointments, listingAppointmentId => listingAppointmentId, appts => appts.Apptid, (_, appts) => appts)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Listings are updated one at a time, so a failure partway leaves the earlier listings
        /// already renamed.
        /// </summary>
        public void RenameFolder(IEnumerable<FileCabinetListing> listings, string oldFolderName, string newFolderName)
        {
            foreach (var listing in listings)
            {
                _fileCabinetFileService.RemoveFolder(listing, oldFolderName);
                _fileCabinetFileService.AddFolder(listing, newFolderName);
                UpdateListing(listing);
            }
        }

        public void DeleteFolder(IEnumerable<FileCabinetListing> listings, string folderName)
        {
            foreach (var listing in listings)
            {
                _fileCabinetFileService.RemoveFolder(listing, folderName);
                UpdateListing(listing);
            }
        }

        /// <summary>
        /// Stamps the signature using the service for the file's type, stores the result under its
        /// owner and returns it. Any other type returns null and stores nothing.
        /// </summary>
        public FileCabinetFile AttachSignature(FileCabinetFile file, Image signature, Point location)
        {
            switch (file.MetaData.FileType)
            {
                case FileCabinetFileType.Image: {
                    file = _fileCabinetFileService.AttachSignature(file, signature, location);
                        AddFile(file.MetaData.DemographicType, file.MetaData.DemographicId, file);
                        return file;
                    }
                case FileCabinetFileType.Pdf:
                    {
                        file = _fileCabinetPdfService.AttachSignature(file, signature, location);
                        AddFile(file.MetaData.DemographicType, file.MetaData.DemographicId, file);
                        return file;
                    }
                default: return null;
            }
        }

        public void SetPatientImage(int patientId, FileCabinetListing listing)
        {
            _patientPictureService.Set(patientId, listing.Filename);
        }

        public Image GetPatientImage(int patientId)
        {
            return _patientPictureService.Get(patientId);
        }

        public void RemovePatientImage(int patientId)
        {
            _patientPictureService.Remove(patientId);
        }

    }
}
