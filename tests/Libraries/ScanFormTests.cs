using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Schedule;
using DPMS.Business.Services.Storage;
using DPMS.UI.Documents;
using DevExpress.XtraEditors;
using Microsoft.Extensions.DependencyInjection;
using NTwain;
using Xunit;

namespace DPMS.Tests.Libraries
{
    /// <summary>
    /// The document scan window (008's frmAcquire_2019) as the file cabinet opens it, on a machine
    /// without a scanner.
    /// </summary>
    [Collection("Libraries alone")]
    public class ScanFormTests
    {
        [Fact]
        public void ScanForm_OpensOnTheScanPage_WithNoScannerListed()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            TwainSession.ClearSources();
            var old = ServiceLocator.ServiceProvider;
            var services = new ServiceCollection();
            services.AddSingleton<IFileCabinetConfig, FileCabinetConfig>();
            ServiceLocator.ServiceProvider = services.BuildServiceProvider();

            int sources = -1;
            bool scanPage = false;
            Exception error = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<frmAcquire_2019>().FirstOrDefault();
                if (form == null || !form.Visible)
                    return;
                timer.Stop();
                try
                {
                    sources = ((ListBox)form.Controls.Find("lstScannerSources", true).Single()).Items.Count;
                    scanPage = form.Controls.Find("btnScan", true).Single().Visible;
                    form.Close();
                }
                catch (Exception ex)
                {
                    error = ex;
                    form.Dispose();
                }
            };
            try
            {
                timer.Start();
                frmAcquire_2019.Scan(1, new[] { "X-Rays" }, null);
            }
            finally
            {
                timer.Dispose();
                ServiceLocator.ServiceProvider = old;
            }

            Assert.Null(error);
            Assert.True(scanPage);
            Assert.Equal(0, sources);
        }

        [Fact]
        public void OptionalInsert_StoresTheChosenAppointmentAndTheCommentWithTheUploadedFile()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            var old = ServiceLocator.ServiceProvider;
            DPMS.Tests.Files.FileCabinetStorageTests.UseTheProgramsServicesAndStorage();
            var services = typeof(frmAcquire_2019).GetField("_services", BindingFlags.NonPublic | BindingFlags.Static);
            var oldFormServices = services.GetValue(null);
            services.SetValue(null, ServiceLocator.ServiceProvider);
            var storage = ServiceLocator.ServiceProvider.GetService<IFileCabinetStorageService>();
            int patient = 1900000000 + new Random().Next(100000000);
            string path = Path.Combine(Path.GetTempPath(), "upload_" + Guid.NewGuid().ToString("N") + ".png");
            using (var bitmap = new Bitmap(20, 20))
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            var appt = TAppt.NewTAppt();
            appt.Taskcd = 2;
            typeof(TAppt).GetProperty("Apptid").SetValue(appt, 4711);
            try
            {
                using (var form = (frmAcquire_2019)Activator.CreateInstance(typeof(frmAcquire_2019), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { patient, new[] { "X-Rays" }, new[] { appt } }, null))
                {
                    Action<string, object[]> call = (name, args) => typeof(frmAcquire_2019).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
                    call("SetUploadFile", new object[] { path });
                    call("btnUploadNext_Click", new object[] { null, EventArgs.Empty });
                    call("btnDocumentNext_Click", new object[] { null, EventArgs.Empty });
                    ((LookUpEdit)form.Controls.Find("cboAppointment", true).Single()).EditValue = appt;
                    form.Controls.Find("txtComment", true).Single().Text = "Signed consent";
                    call("btnOptionalInsert_Click", new object[] { null, EventArgs.Empty });
                }

                var listing = storage.ListFiles(FileCabinetDemographicType.Patient, patient).Single();
                Assert.Equal(4711, listing.MetaData.AppointmentId);
                Assert.Equal("Signed consent", listing.MetaData.Comments);
            }
            finally
            {
                foreach (var listing in storage.ListFiles(FileCabinetDemographicType.Patient, patient))
                    ServiceLocator.ServiceProvider.GetService<IFileCabinetService>().DeleteListing(listing);
                File.Delete(path);
                services.SetValue(null, oldFormServices);
                ServiceLocator.ServiceProvider = old;
            }
        }
    }
}
