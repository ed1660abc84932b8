/*
 * Produces thumbnail bytes by passing images and PDFs to the matching method of the imaging
 * thumbnail service. Any other file type returns an empty array rather than throwing an error.
 */
using DPMS.Business.Services.Imaging;

namespace DPMS.Business.Services.Storage
{
    public class FileCabinetThumbnailService : IFileCabinetThumbnailService
    {
        readonly IThumbnailService _thumbnailService;

        public FileCabinetThumbnailService(IThumbnailService thumbnailService)
        {
			_thumbnailService = thumbnailService;
		}

		public byte[] CreateThumbnail(FileCabinetFileType fileType, byte[] fileBytes)
        {
            switch (fileType)
            {
                case FileCabinetFileType.Image: return _thumbnailService.CreateThumbnail_FromImage(fileBytes);
                case FileCabinetFileType.Pdf: return _thumbnailService.CreateThumbnail_FromPdf(fileBytes);
                default: return new byte[0];
            }
        }
    }
}
