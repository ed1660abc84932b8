/*
 * Supplies the default file cabinet folder names read from the TConfig file cabinet settings.
 */
using System.Collections.Generic;

namespace DPMS.Business.Services.Storage
{
    public class FileCabinetConfig : IFileCabinetConfig
    {
        public List<string> DefaultDocuments()
        {
            return Business.Maint.TConfig.FileCabinetSettings.DefaultFolderNames;
        }
    }
}
