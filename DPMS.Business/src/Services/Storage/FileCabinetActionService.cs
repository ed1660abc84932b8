using DPMS.Business.Services.Patient;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DPMS.Business.Services.Storage
{
    /// <summary>
    /// What the file cabinet's menu offers for the selected files: the folders they can be copied
    /// or moved to (the folders the patient's files use), removal from the current folder, the
    /// patient picture, moving to another patient and deleting. "All" is no folder of its own.
    /// </summary>
    public class FileCabinetActionService : IFileCabinetActionService
    {
        readonly IPatientPictureDataService _patientPictureDataService;

        public FileCabinetActionService(IPatientPictureDataService patientPictureDataService)
        {
            _patientPictureDataService = patientPictureDataService;
        }

        public FileCabinetActions GetFileCabinetActions(IEnumerable<FileCabinetListing> allFiles, IEnumerable<FileCabinetListing> selectedFiles, string currentFolder)
        {
            return new FileCabinetActions
            {
                CopyDocument = GetCanCopyToFolders(allFiles, currentFolder),
                MoveDocument = GetCanMoveFolders(allFiles, currentFolder),
                RemoveDocument = CanRemove(currentFolder),
                IsInPatientImagesFolder = GetIsInPatientImagesFolder(selectedFiles, currentFolder),
                IsPatientImage = GetIsPatientImage(selectedFiles, currentFolder),
                CanMoveToAnotherPatient = GetCanMoveToAnotherPatient(selectedFiles, currentFolder),
                CanDelete = GetCanDelete(currentFolder)
            };
        }

        /// <summary>
        /// Every folder the files are filed under, except the current one, in name order.
        /// </summary>
        public List<string> GetCanCopyToFolders(IEnumerable<FileCabinetListing> files, string currentFolder)
        {
            return files.SelectMany(x => x.MetaData.Folders)
                .Select(x => x.Name)
                .Where(x => !string.IsNullOrEmpty(x) && !IsFolder(x, currentFolder))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .OrderBy(x => x, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        public bool CanRemove(string currentFolder)
        {
            return !string.IsNullOrEmpty(currentFolder) && !IsFolder(currentFolder, WellKnownFolderNames.All);
        }

        /// <summary>
        /// Moving takes the files out of the current folder, so there is nothing to move from "All".
        /// </summary>
        public List<string> GetCanMoveFolders(IEnumerable<FileCabinetListing> files, string currentFolder)
        {
            return CanRemove(currentFolder) ? GetCanCopyToFolders(files, currentFolder) : new List<string>();
        }

        /// <summary>
        /// The appointment all the files are attached to; null when they have none or not the same one.
        /// </summary>
        public int? GetAppointmentBehavior(IEnumerable<FileCabinetListing> files)
        {
            var appointmentIds = files.Select(x => x.MetaData.AppointmentId).Distinct().ToList();
            return appointmentIds.Count == 1 ? appointmentIds[0] : null;
        }

        public bool GetIsInPatientImagesFolder(IEnumerable<FileCabinetListing> files, string currentFolder)
        {
            return files.Any() && IsFolder(currentFolder, WellKnownFolderNames.PatientImages);
        }

        /// <summary>
        /// True when a selected file is already its patient's picture.
        /// </summary>
        public bool GetIsPatientImage(IEnumerable<FileCabinetListing> files, string currentFolder)
        {
            return GetIsInPatientImagesFolder(files, currentFolder)
                && files.Any(x => x.MetaData.DemographicType == FileCabinetDemographicType.Patient
                    && string.Equals(_patientPictureDataService.Get(x.MetaData.DemographicId), Path.GetFileName(x.Filename), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Only a patient's own files can go to another patient; family files belong to the family.
        /// </summary>
        public bool GetCanMoveToAnotherPatient(IEnumerable<FileCabinetListing> files, string currentFolder)
        {
            return files.Any() && files.All(x => x.MetaData.DemographicType == FileCabinetDemographicType.Patient);
        }

        /// <summary>
        /// Statements are written by the statement run and removed through it, not by hand.
        /// </summary>
        public bool GetCanDelete(string currentFolder)
        {
            return !IsFolder(currentFolder, WellKnownFolderNames.Statements);
        }

        private static bool IsFolder(string folder, string name)
        {
            return string.Equals(folder, name, StringComparison.OrdinalIgnoreCase);
        }
    }
}
