using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Insurance.Controllers;
using DPMS.Business.Personal;
using DPMS.UI;
using Xunit;

namespace DPMS.Tests.Controls
{
    /// <summary>
    /// The insurance coverage window (frmInsUpdateCoverage, as the insurance window opens it for a policy's carrier)
    /// over a coverage saved through the program's classes: its percent boxes show the stored whole percents.
    /// </summary>
    [Collection("Controls forms")]
    public class CoverageWindowTests
    {
        public CoverageWindowTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            Keyboard.UseUsCulture();
        }

        private static TInsuranceCarrier NewCarrier()
        {
            var carrier = TInsuranceCarrier.NewTInsuranceCarrier();
            carrier.CarrierName = "Carrier " + Guid.NewGuid().ToString("N").Substring(0, 6);
            carrier.CarrierAddress1 = "1 Main St";
            carrier.CarrierCity = "Springfield";
            carrier.CarrierState = "IL";
            carrier.CarrierZIP = "62701";
            carrier.CarrierPhone = "2175550199";
            return carrier.Save();
        }

        [Fact]
        public void CoverageWindow_ShowsTheOrthoPercentAsStored()
        {
            var carrier = NewCarrier();
            var coverage = TInsCoverage.NewTInsCoverage();
            try
            {
                coverage.CarrierID = carrier.CarrierID;
                coverage.GroupNumber = "G1";
                coverage.OrthoPercent = 50;
                coverage = coverage.Save();
                using (var form = new frmInsUpdateCoverage(carrier.CarrierID, null))
                {
                    form.Show();
                    Application.DoEvents();
                    var ortho = (TextEdit)typeof(frmInsUpdateCoverage).GetField("txtPercentOrtho", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Assert.Equal(0.5m.ToString("P0"), ortho.Text);
                }
            }
            finally
            {
                if (!coverage.IsNew)
                {
                    coverage.Delete();
                    coverage.Save();
                }
                carrier.Delete();
                carrier.Save();
            }
        }

        [Fact]
        public void EditCoverage_ShowsTheSavedPercentInTheOpenWindow()
        {
            var carrier = NewCarrier();
            var coverage = TInsCoverage.NewTInsCoverage();
            try
            {
                coverage.CarrierID = carrier.CarrierID;
                coverage.GroupNumber = "G1";
                coverage.PercentCoveredPrev = 50;
                coverage = coverage.Save();
                using (var form = new frmInsUpdateCoverage(carrier.CarrierID, null))
                using (var timer = new Timer { Interval = 50 })
                {
                    form.Show();
                    Application.DoEvents();
                    // the Coverage dialog, as the user types the new percent and presses OK
                    timer.Tick += (s, e) =>
                    {
                        var dialog = Application.OpenForms.OfType<frmMaintInsCoverage>().FirstOrDefault(f => f.Visible);
                        if (dialog == null)
                            return;
                        timer.Stop();
                        dialog.Controls.Find("txtPercentCoveredPrev", true)[0].Text = "80";
                        ((SimpleButton)dialog.Controls.Find("cmdOK", true)[0]).PerformClick();
                    };
                    timer.Start();
                    ((SimpleButton)form.Controls.Find("btnEditCoverage", true)[0]).PerformClick();
                    Application.DoEvents();

                    Assert.Equal(80, TInsCoverage.GetByCoverageID(coverage.CoverageID).PercentCoveredPrev);
                    var prev = (TextEdit)typeof(frmInsUpdateCoverage).GetField("txtPercentPrev", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Assert.Equal(0.8m.ToString("P0"), prev.Text);
                }
            }
            finally
            {
                if (!coverage.IsNew)
                {
                    coverage = TInsCoverage.GetByCoverageID(coverage.CoverageID);
                    coverage.Delete();
                    coverage.Save();
                }
                carrier.Delete();
                carrier.Save();
            }
        }

        /// <summary>
        /// The coverage controller over an existing coverage (its edit constructor): Save stores the edit and the
        /// employer chosen.
        /// </summary>
        [Fact]
        public void CoverageController_SavesAnExistingCoverage()
        {
            var carrier = NewCarrier();
            var employer = TEmployer.NewTEmployer();
            employer.EmployerName = "Employer " + Guid.NewGuid().ToString("N").Substring(0, 6);
            employer = employer.Save();
            var coverage = TInsCoverage.NewTInsCoverage();
            try
            {
                coverage.CarrierID = carrier.CarrierID;
                coverage.GroupNumber = "G1";
                coverage = coverage.Save();
                var controller = new MaintInsCoverageController(coverage) { EmployerID = employer.EmployerID };
                controller.Coverage.PercentCoveredPrev = 80;

                controller.Save();

                var stored = TInsCoverage.GetByCoverageID(coverage.CoverageID);
                Assert.Equal(80, stored.PercentCoveredPrev);
                Assert.Equal(employer.EmployerID, stored.EmployerID);
            }
            finally
            {
                if (!coverage.IsNew)
                    TInsCoverage.DeleteTInsCoverage(coverage.CoverageID);
                TEmployer.DeleteTEmployer(employer.EmployerID);
                TInsuranceCarrier.DeleteTInsuranceCarrier(carrier.CarrierID);
            }
        }
    }
}
