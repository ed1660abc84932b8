/*
 * Contract for loading a patient's images asynchronously, with thumbnails and full images reported
 * through separate progress callbacks.
 */
using DPMS.Business.Interfaces;
using DPMS.Extensions;
using Ionic.Zip;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Net.Http;
using System.Threading.Tasks;

namespace DPMS.Business.Imaging
{
    public interface IPatientImageService
    {
        /// <summary>
        /// Each callback receives the file name, the image and its acqOn time. Callers can show
        /// thumbnails before the full images arrive.
        /// </summary>
        Task<int> GetPatientImages(string rootPath, int patientId, IProgress<(string imageFileName, Image thumbnail, DateTime acqOn)> thumbnailLoaded, IProgress<(string imageFileName, Image image, DateTime acqOn)> imageLoaded);
    }
}
