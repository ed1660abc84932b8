/*
 * Works out which file cabinet actions apply to a selection. GetFileCabinetActions takes all
 * files, the selected files and the current folder. The other members each answer one question,
 * such as where files may be copied or moved, or whether a set counts as a patient image.
 */
using System.Collections.Generic;

namespace DPMS.Business.Services.Storage
{
    public interface IFileCabinetActionService
    {
        FileCabinetActions GetFileCabinetActions(IEnumerable<FileCabinetListing> allFiles, IEnumerable<FileCabinetListing> selectedFiles,
            string currentFolder);
        List<string> GetCanCopyToFolders(IEnumerable<FileCabinetListing> files, string currentFolder);
        /// <summary>
        /// CanRemove and GetCanDelete depend only on the folder name, not on which files are
        /// chosen.
        /// </summary>
        bool CanRemove(string currentFolder);
        List<string> GetCanMoveFolders(IEnumerable<FileCabinetListing> files, string currentFolder);
        /// <summary>
        /// Returns int?, so a selection may have no appointment behavior.
        /// </summary>
        int? GetAppointmentBehavior(IEnumerable<FileCabinetListing> files);
        bool GetIsInPatientImagesFolder(IEnumerable<FileCabinetListing> files, string currentFolder);
        bool GetIsPatientImage(IEnumerable<FileCabinetListing> files, string currentFolder);
        bool GetCanMoveToAnotherPatient(IEnumerable<FileCabinetListing> files, string currentFolder);
        bool GetCanDelete(string currentFolder);
    }
}
