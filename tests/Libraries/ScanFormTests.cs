using System;
using System.Linq;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Services.Storage;
using DPMS.UI.Documents;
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
    }
}
