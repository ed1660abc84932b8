using System.Linq;
using DPMS.Business;
using DPMS.Business.Insurance;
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

        [Fact]
        public void ArchCode_OnTheLowerArch_StaysThereWhenItsEntryIsEditedAgain()
        {
            var controller = new TreatmentController(TPat.NewTPat());
            // An arch code: a copy of a seeded code made an arch code, so the seeds stay as they are.
            var archCode = TInsProcCodeList.All.First(x => x.ProcedureCode == "D1110").Clone();
            archCode.ProcedureType = (int)TInsProcCode.ProcedureTypes.STATUS_ARCH;
            controller.SelectedProcCode = archCode;
            controller.TrackTooth(20, false);
            controller.Add("", null);
            Assert.Equal(TreatmentController.Arch.LA, Assert.Single(controller.ProcCodesToAdd).ArchType);

            // The entry not saved yet is opened again and saved unchanged.
            controller.EditNewProcedure(controller.ProcCodesToAdd.Single());
            controller.SaveEditHelper("", null);

            Assert.Equal(TreatmentController.Arch.LA, Assert.Single(controller.ProcCodesToAdd).ArchType);
        }
    }
}
