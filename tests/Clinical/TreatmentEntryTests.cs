using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using DPMS.UI;
using Xunit;

namespace DPMS.Tests.Clinical
{
    /// <summary>
    /// The treatment entry's choices as frmTreatmentEntry makes them through its TreatmentController: a procedure
    /// code found by its number, a tooth clicked, the surfaces that tooth offers (database/ seeds of procedure codes,
    /// fees, teeth and surfaces); Save Complete in the entry window, refused while a procedure lacks a provider.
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

        [Fact]
        public void SaveComplete_RefusedForAMissingProvider_CompletesTheTreatmentOnceItIsPicked()
        {
            var family = TBillParty.StartNewTBillParty("Cora", "Entry" + Guid.NewGuid().ToString("N").Substring(0, 6), "1 Elm St", "Austin", "TX", "78701", "5125550100").Save();
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Cora";
            pat.PatsLastName = family.BillPartyLastName;
            pat.PatsBirthDate = new DateTime(1980, 2, 3);
            pat.PatsBillPartyNumber = family.BillPartyNumber;
            pat = pat.Save();
            try
            {
                // The entry window as Add New Plan opens it.
                using (var form = (Form)Activator.CreateInstance(typeof(frmTreatmentEntry), BindingFlags.NonPublic | BindingFlags.Instance,
                    null, new object[] { pat, false }, null))
                {
                    form.Show();
                    Application.DoEvents();
                    var controller = (TreatmentController)typeof(frmTreatmentEntry).GetField("controller", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    var saveComplete = (Button)typeof(frmTreatmentEntry).GetField("cmdSaveComplete", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    controller.Search("D1110");
                    controller.SelectedProcCode = Assert.Single(controller.ProcCodes);
                    controller.SelectedProvider = null;
                    controller.Add("", null);
                    Application.DoEvents();

                    // No provider: Save Complete is refused and the window stays open.
                    saveComplete.PerformClick();
                    Assert.True(form.Visible);

                    // The listed entry edited and given a provider, then Save Complete again.
                    controller.EditNewProcedure(controller.ProcCodesToAdd.Single());
                    controller.SelectedProvider = TOCADocList.All.First(x => !x.Deleted);
                    controller.SaveEditHelper("", null);
                    Application.DoEvents();
                    saveComplete.PerformClick();
                }

                Assert.Single(TDentalTreatmentPlanList.GetByPatsNumberAll(pat.PatsNumber), x => x.TxCompletionDate != null);
            }
            finally
            {
                TxHistoryAndMacroTests.Sql("DELETE FROM [dbo].[tARTxLookup] WHERE [ARTransNumber] IN (SELECT [ARTransNumber] FROM [dbo].[tAR] WHERE [ARPatsNumber] = @Value); SELECT 0", pat.PatsNumber);
                foreach (var plan in TDentalTreatmentPlanList.GetByPatsNumberAll(pat.PatsNumber).ToList())
                {
                    plan.Delete();
                    plan.Save();
                }
                TxHistoryAndMacroTests.Sql("DELETE FROM [dbo].[tAR] WHERE [ARPatsNumber] = @Value; SELECT 0", pat.PatsNumber);
                pat = TPat.GetByPatsNumber(pat.PatsNumber);
                pat.Delete();
                pat.Save();
                TBillParty.DeleteTBillParty(family.BillPartyNumber);
            }
        }
    }
}
