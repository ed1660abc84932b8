using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DICOM_Final_Project;
using DPMS.Business;
using DPMS.Business.Imaging;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Services.Imaging;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Libraries
{
    /// <summary>
    /// The patient image explorer (001's Explorer) as the queue opens it: the patient's x-rays in
    /// the cache folder appear as thumbnails grouped by day.
    /// </summary>
    [Collection("Libraries alone")]
    public class ImageExplorerTests : IDisposable
    {
        private readonly string _Folder;
        private readonly string _OldDirectory;
        private readonly ServiceProvider _OldServices;

        public ImageExplorerTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            _OldDirectory = Directory.GetCurrentDirectory();
            _OldServices = ServiceLocator.ServiceProvider;
            _Folder = Path.Combine(Path.GetTempPath(), "explorer_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_Folder);
            // The cache folder may be a relative path: keep what the explorer creates in here.
            Directory.SetCurrentDirectory(_Folder);

            var services = new ServiceCollection();
            services.AddSingleton<IImageService, ImageService>();
            services.AddSingleton<IPatientImageService, PatientImageService>();
            ServiceLocator.ServiceProvider = services.BuildServiceProvider();
        }

        public void Dispose()
        {
            ServiceLocator.ServiceProvider = _OldServices;
            Directory.SetCurrentDirectory(_OldDirectory);
            Directory.Delete(_Folder, true);
        }

        [Fact]
        public void OpenPatientImages_ShowsThePatientsXraysAsThumbnails()
        {
            var patient = TPat.NewTPat();
            patient.PatsFirstName = "Ann";
            patient.PatsLastName = "Explorer" + Guid.NewGuid().ToString("N").Substring(0, 8);
            patient.PatsBirthDate = new DateTime(2001, 5, 4);
            patient = patient.Save();
            var xrays = Path.Combine(TConfig.Current.CacheSettings.CacheFolder, "Xrays", patient.PatsNumber.ToString());
            Directory.CreateDirectory(xrays);
            foreach (var (name, day) in new[] { ("bw1.png", new DateTime(2024, 3, 1, 9, 0, 0)), ("bw2.png", new DateTime(2024, 3, 1, 9, 5, 0)), ("pano.png", new DateTime(2024, 6, 2, 10, 0, 0)) })
            {
                string path = Path.Combine(xrays, name);
                using (var bitmap = new Bitmap(40, 30))
                    bitmap.Save(path, ImageFormat.Png);
                File.SetLastWriteTime(path, day);
            }

            string[] groups = null;
            int items = 0;
            var timer = new Timer { Interval = 200 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<Explorer>().FirstOrDefault();
                if (form == null || !form.Visible)
                    return;
                var gallery = (GalleryControl)form.Controls.Find("galleryControlThumbnails", true).Single();
                items = gallery.Gallery.Groups.Sum(g => g.Items.Count);
                if (items < 3 && ++ticks < 50)
                    return;
                timer.Stop();
                groups = gallery.Gallery.Groups.Select(g => g.Caption).ToArray();
                form.Close();
            };
            try
            {
                timer.Start();
                Assert.True(Explorer.OpenPatientImages(patient));
            }
            finally
            {
                timer.Dispose();
                patient.Delete();
                patient.Save();
            }

            Assert.Equal(3, items);
            Assert.Equal(new[] { new DateTime(2024, 6, 2).ToLongDateString(), new DateTime(2024, 3, 1).ToLongDateString() }, groups);
        }
    }
}
