/*
 * Contract for mapping a storage account path to a drive letter, then removing that mapping.
 */
namespace DPMS.Business.Utilities
{
    public interface IDriveService
    {
        void AddSharedDrive(string driveLetter, string storageAccountPath, string entity, string storageAccountName,
            string storageAccountKey);

        void RemoveSharedDrive(string driveLetter, int? timeout = null);
    }
}
