using System;
using System.Collections.Generic;

namespace DPMS.Business.Services.Storage
{
    /// <summary>
    /// What is stored with a cabinet file (serialized to JSON on its thumbnail blob): where it
    /// belongs, its type, and the folders, comments and appointment given to it.
    /// </summary>
    public class FileCabinetMetaData
    {
        public FileCabinetMetaDataVersion Version { get; set; } = FileCabinetMetaDataVersion.v1;
        public FileCabinetFileType FileType { get; set; }
        public FileCabinetDemographicType DemographicType { get; set; }
        public int DemographicId { get; set; }
        public int? AppointmentId { get; set; }
        public bool KeepTogether { get; set; }
        public string Comments { get; set; } = "";
        public string GalleryCaption { get; set; } = "";
        public DateTime CreatedOn { get; set; } = DateTime.Now;
        public List<FileCabinetFolder> Folders { get; set; } = new List<FileCabinetFolder>();
    }

    /// <summary>
    /// A folder (tab) of the file cabinet that a file is filed under.
    /// </summary>
    public class FileCabinetFolder
    {
        public string Name { get; set; }
    }
}
