using DPMS.Business.Services.Imaging;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace DPMS.Business.Imaging
{
    /// <summary>
    /// A patient's images are the image files in the patient's folder (named after the patient
    /// number) under the root path. Each is reported twice: first as a thumbnail, then whole,
    /// under the same file name and with the file's time as its acquisition time.
    /// </summary>
    public class PatientImageService : IPatientImageService
    {
        private static readonly string[] ImageExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" };

        private readonly IImageService _imageService;

        public PatientImageService(IImageService imageService)
        {
            _imageService = imageService;
        }

        /// <summary>
        /// Yields the number of images reported; 0 when the patient has no folder.
        /// </summary>
        public Task<int> GetPatientImages(string rootPath, int patientId, IProgress<(string imageFileName, Image thumbnail, DateTime acqOn)> thumbnailLoaded, IProgress<(string imageFileName, Image image, DateTime acqOn)> imageLoaded)
        {
            return Task.Run(() =>
            {
                var folder = new DirectoryInfo(Path.Combine(rootPath, patientId.ToString()));
                if (!folder.Exists)
                    return 0;

                var files = folder.GetFiles()
                    .Where(x => ImageExtensions.Contains(x.Extension.ToLowerInvariant()))
                    .OrderBy(x => x.LastWriteTime)
                    .ToList();

                foreach (var file in files)
                {
                    var image = _imageService.FromBytes(File.ReadAllBytes(file.FullName));
                    thumbnailLoaded?.Report((file.Name, _imageService.ResizeImage(image), file.LastWriteTime));
                    imageLoaded?.Report((file.Name, image, file.LastWriteTime));
                }
                return files.Count;
            });
        }
    }
}
