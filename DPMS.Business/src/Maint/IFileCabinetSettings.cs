/*
 * Holds scanner source and interface options plus default folder names, with an icon per folder
 * read and written by folder name.
 */
using System.Collections.Generic;

namespace DPMS.Business.Maint
{
    /// <summary>
    /// File Cabinet Settings Interface
    /// </summary>
    public interface IFileCabinetSettings
    {
        List<string> DefaultFolderNames { get; }

        string GetDefaultFolderIcon(string FolderName);
        string ScannerSource { get; set; }
        bool ShowScannerInterface { get; set; }
        void SetDefaultFolderIcon(string FolderName, string IconName);
    }
}
