/*
 * Creates thumbnail bytes from file bytes of a given file cabinet file type.
 */
namespace DPMS.Business.Services.Storage
{
    public interface IFileCabinetThumbnailService
    {
        byte[] CreateThumbnail(FileCabinetFileType fileType, byte[] fileBytes);
    }
}
