/*
 * Holds imaging options: the chosen TConfig.ImagingSoftware, an image root path, and Azure storage
 * path, drive letter and account values, plus flags for Azure use, name grabbing and adding the
 * office ID.
 */
using DPMS.Extensions;

namespace DPMS.Business.Maint
{
    public interface IImagingSettings
    {
        #region Imaging Software

        TConfig.ImagingSoftware ConfigImagingSoftware { get; set; }

        #endregion

        #region "Azure saved items"

        bool Add_OfficeId { get; set; }
        string Azure_StoragePath { get; set; }
        string Azure_FileShareDriveLetter { get; set; }
        string Azure_StorageAccountName { get; set; }
        string Azure_StorageAccountKey { get; set; }
        string ImageRootPath { get; set; }
        bool Use_Azure { get; set; }
        bool Use_NameGrabber { get; set; }

        #endregion "Azure saved items"
    }
}
