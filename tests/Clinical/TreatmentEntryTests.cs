using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using Xunit;

namespace DPMS.Tests.Clinical
{
    /// <summary>
    /// The treatment entry's choices as frmTreatmentEntry makes them through its TreatmentController: a procedure
    /// code found by its number, a tooth clicked, the surfaces that tooth offers (database/ seeds of procedure codes,
    /// fees, teeth and surfaces).
    /// </summary>
    public class TreatmentEntryTests
    {
        public TreatmentEntryTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        [Fact]
        public void SurfaceCode_OffersTheSurfacesOfTheClickedTooth_AtItsStandardFee()
        {
            var controller = new TreatmentController(TPat.NewTPat());
            controller.Search("D2140");
            controller.SelectedProcCode = Assert.Single(controller.ProcCodes);
            Assert.Equal(120m, controller.ProcedureAmount);

            // A back tooth: occlusal and buccal, no incisal or facial.
            controller.TrackTooth(3, false);
            Assert.True(controller.Occlusal && controller.Buccal && controller.Mesial && controller.Distal && controller.Lingual);
            Assert.False(controller.Incisal || controller.Facial);

            // A front tooth: incisal and facial instead.
            controller.TrackTooth(8, false);
            Assert.True(controller.Incisal && controller.Facial && controller.Mesial && controller.Distal && controller.Lingual);
            Assert.False(controller.Occlusal || controller.Buccal);
        }
    }
}
