using System;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Personal.Info;
using Xunit;

namespace DPMS.Tests.Personal
{
    /// <summary>
    /// The personal screen's controller over a patient saved through TPat, against the program's
    /// database through the SQL Server stand-in.
    /// </summary>
    public class PersonalInfoControllerTests
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms";

        public PersonalInfoControllerTests()
        {
            ADOHelper.SetConnectionString(ConnectionString);
        }

        private static (TPat patient, TBillParty family) NewFamily()
        {
            var family = TBillParty.NewTBillParty();
            family.BillPartyFirstName = "Bea";
            family.BillPartyLastName = "Info" + Guid.NewGuid().ToString("N").Substring(0, 8);
            family.BillPartyCity = "Austin";
            family = family.Save();

            var patient = TPat.NewTPat();
            patient.PatsFirstName = "Cal";
            patient.PatsLastName = family.BillPartyLastName;
            patient.PatsBirthDate = new DateTime(2010, 2, 3);
            patient.PatsBillPartyNumber = family.BillPartyNumber;
            return (patient.Save(), family);
        }

        private static void Remove(TPat patient, TBillParty family)
        {
            patient = TPat.GetByPatsNumber(patient.PatsNumber);
            patient.Delete(); patient.Save();
            TBillParty.DeleteTBillParty(family.BillPartyNumber);
        }

        [Fact]
        public void Controller_GivesThePatientItsBillPartyAndTheFamily()
        {
            var (patient, family) = NewFamily();
            try
            {
                var controller = new PersonalInfoController(patient.PatsNumber);

                Assert.Equal(patient.PatsNumber, controller.PatsNumber);
                Assert.Equal(patient.PatsNumber, controller.PersonalInfo.CurrentPatient.PatsNumber);
                Assert.Equal("Cal", controller.PersonalInfo.CurrentPatient.PatsFirstName);
                Assert.Equal(family.BillPartyNumber, controller.PersonalInfo.PatsBillParty.BillPartyNumber);
                Assert.Equal(family.BillPartyLastName, controller.PersonalInfo.PatsBillParty.BillPartyLastName);
                Assert.True(controller.IsValid);

                // The bill party comes first (the screen marks it), then each patient of the family.
                var members = controller.GetFamilyMember();
                Assert.Equal(new[] { family.BillPartyNumber, patient.PatsNumber }, members.Select(m => m.Key));
                Assert.Equal("Cal " + family.BillPartyLastName, members[1].Value);
            }
            finally
            {
                Remove(patient, family);
            }
        }

        [Fact]
        public void AddedNote_IsSavedForThePatient()
        {
            var (patient, family) = NewFamily();
            try
            {
                var info = new PersonalInfoController(patient.PatsNumber).PersonalInfo;
                Assert.True(info.PatientNote.IsNew);
                info.PatientNote.NotesData = "Prefers mornings";
                info.SaveNote();

                Assert.Equal("Prefers mornings", PersonalInfo.GetByPatientNumber(patient.PatsNumber).PatientNote.NotesData);
                TNote.DeleteTNote(patient.PatsNumber);
            }
            finally
            {
                Remove(patient, family);
            }
        }

        [Fact]
        public void PreRegister_WithoutTheBillPartysEmail_SendsNothing()
        {
            var (patient, family) = NewFamily();
            try
            {
                var controller = new PersonalInfoController(patient.PatsNumber);
                Assert.False(controller.PreRegister().Result);
                // The email rule applies only while pre-registering.
                Assert.False(controller.PersonalInfo.PatsBillParty.IsPreRegistering);
                Assert.True(controller.PersonalInfo.PatsBillParty.IsValid);
            }
            finally
            {
                Remove(patient, family);
            }
        }

        [Fact]
        public void UnknownPatient_HasNoPersonalInfo()
        {
            Assert.Null(PersonalInfo.GetByPatientNumber(int.MaxValue));
        }
    }
}
