using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DICOM_Final_Project;
using DICOM_Final_Project.Filters;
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
    /// the cache folder appear as thumbnails grouped by day; a thumbnail clicked shows its image, and Invert
    /// shows the inverted one at once.
    /// </summary>
    [Collection("Libraries alone")]
    public class ImageExplorerTests : IDisposable
    {
        private const int WM_LBUTTONDOWN = 0x0201, WM_LBUTTONUP = 0x0202;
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

        private static T Field<T>(Form form, string name)
        {
            return (T)typeof(Explorer).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>A left click on a control, sent to its window procedure as the mouse sends it.</summary>
        private static void Click(Control control)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            var position = (IntPtr)((5 << 16) | 5);
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, WM_LBUTTONDOWN, (IntPtr)1, position) });
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, WM_LBUTTONUP, IntPtr.Zero, position) });
        }

        [Fact]
        public void Invert_ShowsTheInvertedImageAtOnce()
        {
            var patient = TPat.NewTPat();
            patient.PatsFirstName = "Ann";
            patient.PatsLastName = "Explorer" + Guid.NewGuid().ToString("N").Substring(0, 8);
            patient.PatsBirthDate = new DateTime(2001, 5, 4);
            patient = patient.Save();
            var xrays = Path.Combine(TConfig.Current.CacheSettings.CacheFolder, "Xrays", patient.PatsNumber.ToString());
            Directory.CreateDirectory(xrays);
            using (var bitmap = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(Color.White);
                bitmap.Save(Path.Combine(xrays, "bw1.png"), ImageFormat.Png);
            }

            Color? shown = null, inverted = null;
            object picked = null;
            int step = 0, ticks = 0;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<Explorer>().FirstOrDefault();
                if (form == null || !form.Visible)
                    return;
                var picture = Field<PictureEdit>(form, "picImage");
                if (step == 0)
                {
                    CheckBox tile = form.Controls.Find("galleryControlThumbnails", true).Single().Controls[0].Controls.OfType<CheckBox>().FirstOrDefault();
                    if (tile == null)
                        return;
                    Click(tile);
                    step = 1;
                }
                else if (step == 1 && picture.EditValue is Bitmap image)
                {
                    picked = image;
                    shown = image.GetPixel(1, 1);
                    Field<BarButtonItem>(form, "bbtnInvert").PerformClick();
                    Application.DoEvents();
                    inverted = picture.EditValue == picked ? (Color?)null : ((Bitmap)picture.EditValue).GetPixel(1, 1);
                    step = 2;
                }
                if (step == 2 || ++ticks > 50)
                {
                    timer.Stop();
                    form.Close();
                }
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

            Assert.Equal(Color.White.ToArgb(), shown?.ToArgb());
            Assert.Equal(Color.Black.ToArgb(), inverted?.ToArgb());
        }

        [Fact]
        public void ThumbnailClicked_RibbonStaysDisabledUntilItsImageArrives()
        {
            var image = new TaskCompletionSource<FilterManager>();
            var item = new GalleryItem(new Bitmap(4, 4), "", "") { Tag = (Func<Task<FilterManager>>)(() => image.Task) };
            using (var form = new Explorer(null))
            {
                typeof(Explorer).GetMethod("Explorer_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { item, null });
                bool enabledWhileLoading = Field<RibbonControl>(form, "rbnExplorer").Enabled;
                image.SetResult(FilterManager.Load("bw1.png", new Bitmap(4, 4)));
                Application.DoEvents();

                Assert.False(enabledWhileLoading);
                Assert.True(Field<RibbonControl>(form, "rbnExplorer").Enabled);
            }
        }
    }
}
