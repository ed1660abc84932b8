using System.Collections.Generic;

namespace DPMS.Business.Services.Storage
{
    /// <summary>
    /// What may be done with the selected cabinet files in the current folder.
    /// </summary>
    public class FileCabinetActions
    {
        public bool RemoveDocument { get; set; }
        public bool IsInPatientImagesFolder { get; set; }
        public bool IsPatientImage { get; set; }
        public bool CanMoveToAnotherPatient { get; set; }
        public bool CanDelete { get; set; }
        public List<string> MoveDocument { get; set; } = new List<string>();
        public List<string> CopyDocument { get; set; } = new List<string>();
    }
}
