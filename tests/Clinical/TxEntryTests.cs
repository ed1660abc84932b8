using System;
using System.Linq;
using DPMS.Business;
using DPMS.Business.ToothCharting;
using DPMS.Business.ToothCharting.Managers;
using DPMS.Business.Treatment;
using ToothCharting.Library;
using Xunit;

namespace DPMS.Tests.Clinical
{
    /// <summary>
    /// The clinical chart as the charting window builds it: TxEntry over a patient's saved treatment plan and
    /// tooth descriptors, against the program's database through the SQL Server stand-in.
    /// </summary>
    public class TxEntryTests
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms";

        public TxEntryTests()
        {
            ADOHelper.SetConnectionString(ConnectionString);
        }

        private static TDentalTreatmentPlan SavePlan(int patsNumber, string tooth, ToothSurfaces surfaces)
        {
            var plan = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
            plan.TxPatsNumber = patsNumber;
            plan.TxDate = DateTime.Today;
            plan.TxStatus = (int)TxStatusENUM.STATUS_UNSCHEDULED;
            plan.TxTooth = tooth;
            plan.TxSurface = (int)surfaces;
            plan.TxAmount = 120m;
            return plan.Save();
        }

        [Fact]
        public void PlannedTreatment_IsPlottedOnItsTooth_AndToothEditsAreSaved()
        {
            int patsNumber = 900000 + new Random().Next(90000);
            var plan = SavePlan(patsNumber, "3", ToothSurfaces.Mesial | ToothSurfaces.Occlusal);
            try
            {
                var entry = TxEntry.CreateToothChart(new ToothChartingPresenter(patsNumber));
                Assert.Empty(entry.TcData["3"].Treatments);

                int generated = 0;
                entry.ToothChartDataGenerated += (s, e) => generated++;
                entry.PlotTxPlan = true;
                Assert.Equal(1, generated);
                var plotted = Assert.Single(entry.TcData["3"].Treatments);
                Assert.Equal(plan.TxNumber, plotted.TxNumber);
                Assert.Equal(ToothSurfaces.SURFACE_MESIAL | ToothSurfaces.SURFACE_OCCLUSAL, plotted.Surfaces);
                Assert.Empty(entry.TcData.Teeth.Where(x => x.ToothID != "3").SelectMany(x => x.Treatments));

                // The history alone does not show a plan that is not completed.
                entry.PlotTxPlan = false;
                entry.PlotTxHistory = true;
                Assert.Empty(entry.TcData["3"].Treatments);

                // A tooth marked missing is stored and comes back on the next chart; marked present it is gone again.
                entry.HighlightTooth("3");
                Assert.Equal("3", entry.TcData.SelectedToothID);
                entry.SetMissing();
                entry.SetRotatePlus();
                Assert.True(entry.TcData["3"].IsMissing);
                var reloaded = TxEntry.CreateToothChart(new ToothChartingPresenter(patsNumber));
                Assert.True(reloaded.TcData["3"].IsMissing);
                Assert.Equal(10f, reloaded.TcData["3"].Descriptors[ToothDescriptorType.Rotate]);
                Assert.False(reloaded.TcData["4"].IsMissing);

                entry.SetNotMissing();
                entry.SetRotateMinus();
                Assert.Empty(ToothDescriptorList.GetByPatsNumber(patsNumber));
            }
            finally
            {
                plan.Delete();
                plan.Save();
                foreach (var descriptor in ToothDescriptorList.GetByPatsNumber(patsNumber).ToList())
                {
                    descriptor.Delete();
                    descriptor.Save();
                }
            }
        }

        [Fact]
        public void ReadOnlyChart_ChangesNoTooth()
        {
            int patsNumber = 900000 + new Random().Next(90000);
            var entry = TxEntry.CreateTxEntry(TxEntry.Mode.ReadOnly, new ToothChartingPresenter(patsNumber), null);
            entry.HighlightTeethAll();
            entry.SetMissing();
            Assert.False(entry.TcData["1"].IsMissing);
            Assert.Empty(ToothDescriptorList.GetByPatsNumber(patsNumber));
        }

        [Theory]
        [InlineData("A", true, "4")]
        [InlineData("j", true, "13")]
        [InlineData("K", true, "20")]
        [InlineData("T", true, "29")]
        [InlineData("3", false, "")]
        [InlineData(null, false, "")]
        public void PrimaryTooth_MapsToItsSuccessor(string tooth, bool primary, string permanent)
        {
            Assert.Equal(primary, GALVOFEN.Business.ToothCharting.Tooth.IsPrimary(tooth));
            Assert.Equal(permanent, GALVOFEN.Business.ToothCharting.Tooth.PriToPerm(tooth));
            if (primary)
                Assert.Equal(tooth.ToUpperInvariant(), GALVOFEN.Business.ToothCharting.Tooth.PermToPri(permanent));
        }
    }
}
