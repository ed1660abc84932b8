using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.UI;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Personal
{
    /// <summary>
    /// The personal screen (frmPersonalInfo) of the main window's current patient, against the program's database.
    /// </summary>
    [Collection("Controls forms")]
    public class PersonalScreenTests : IDisposable
    {
        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;

        public PersonalScreenTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            ServiceLocator.ServiceProvider = new ServiceCollection().BuildServiceProvider();
        }

        public void Dispose()
        {
            ServiceLocator.ServiceProvider = _oldServices;
        }

        /// <summary>The personal screen, with the patient made the main window's current patient.</summary>
        private static frmPersonalInfo ScreenOf(TPat pat)
        {
            typeof(frmMain).GetField("_CurrentPatient", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frmMain.DefInstance, pat);
            return new frmPersonalInfo();
        }

        private static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>A patient of a family of its own (the last name made unique), saved.</summary>
        private static TPat NewPatientOfNewFamily(string firstName, string lastName, DateTime birthDate, int? doctor)
        {
            var family = TBillParty.StartNewTBillParty(firstName, lastName + Guid.NewGuid().ToString("N").Substring(0, 6), "1 Elm St", "Austin", "TX", "78701", "5125550100").Save();
            var pat = TPat.NewTPat();
            pat.PatsFirstName = firstName;
            pat.PatsLastName = family.BillPartyLastName;
            pat.PatsBirthDate = birthDate;
            pat.PatsBillPartyNumber = family.BillPartyNumber;
            pat.PatsOCADocNumber = doctor;
            return pat.Save();
        }

        private static void DeletePatientAndFamily(TPat pat)
        {
            pat = TPat.GetByPatsNumber(pat.PatsNumber);
            pat.Delete(); pat.Save();
            TBillParty.DeleteTBillParty(pat.PatsBillPartyNumber.Value);
        }

        [Fact]
        public void PhonesSavedThroughMorePhone_StayAfterTheScreensNextSave()
        {
            var pat = NewPatientOfNewFamily("Pia", "Phones", new DateTime(2011, 3, 4), null);
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var phones = Application.OpenForms.OfType<frmNewPhoneNumber>().FirstOrDefault(f => f.Visible);
                if (phones == null)
                    return;
                timer.Stop();
                DPMS.Tests.Controls.Keyboard.Type(phones.Controls.Find("txtPatsWorkPhone", true).Single(), "5125550177");
                ((Button)phones.Controls.Find("cmdOK", true).Single()).PerformClick();
            };
            try
            {
                using (var screen = ScreenOf(pat))
                {
                    // The main window is not shown here: the screen's editors are bound through its binding
                    // context, and its buttons are pressed through their click handlers.
                    screen.FillForm(pat.PatsNumber.ToString());
                    Assert.NotNull(screen.BindingContext);
                    Assert.Equal("Personal Information", screen.Text);

                    timer.Start();
                    Click(screen, "cmdMorePhone_Click");
                    Assert.Equal("5125550177", TPat.GetByPatsNumber(pat.PatsNumber).PatsWorkPhone);

                    // The screen edits the reloaded patient, so its next save keeps the new phone.
                    var workPhone = (DevExpress.XtraEditors.TextEdit)screen.Controls.Find("patsWorkPhoneTextEdit", true).Single();
                    Assert.Equal("5125550177", workPhone.EditValue);
                    Assert.True(screen.SaveForm());
                }
                var saved = TPat.GetByPatsNumber(pat.PatsNumber);
                Assert.Equal("5125550177", saved.PatsWorkPhone);
            }
            finally
            {
                timer.Dispose();
                DeletePatientAndFamily(pat);
            }
        }

        /// <summary>The doctor lookup of a patient with a doctor shows that doctor's name and initials.</summary>
        [Fact]
        public void DoctorLookup_ShowsThePatientsDoctor()
        {
            var doctor = DPMS.Business.Letters.TOCADocList.All.First(d => !d.Deleted && d.OCADoctor);
            var pat = NewPatientOfNewFamily("Dan", "Doctors", new DateTime(2012, 5, 6), doctor.OCADocPrimary);
            try
            {
                using (var screen = ScreenOf(pat))
                {
                    screen.FillForm(pat.PatsNumber.ToString());
                    // As the shown screen has: its own binding context, which binds its editors.
                    screen.BindingContext = new BindingContext();
                    Assert.Equal(doctor.OCADocsNameInitial, screen.Controls.Find("patsOCADocNumberLookUpEdit", true).Single().Text);
                }
            }
            finally
            {
                DeletePatientAndFamily(pat);
            }
        }

        /// <summary>More Info's Other Responsible Parties lookup names the patient's party and holds its id.</summary>
        [Fact]
        public void OtherResponsiblePartyLookup_NamesTheParty()
        {
            var pat = NewPatientOfNewFamily("Rita", "Parties", new DateTime(2012, 5, 6), null);
            var party = TPatsRespParty.NewTPatsRespParty();
            party.PatsNumber = pat.PatsNumber;
            party.FirstName = "Zelda";
            party.LastName = "Zimmer";
            party = party.Save();
            try
            {
                using (var screen = ScreenOf(pat))
                {
                    screen.FillForm(pat.PatsNumber.ToString());
                    var lookup = (DevExpress.XtraEditors.LookUpEdit)screen.Controls.Find("lookupOtherResp", true).Single();
                    Assert.Equal(new object[] { party.Id, "Zelda Zimmer" }, new[] { lookup.EditValue, lookup.Text });
                }
            }
            finally
            {
                TPatsRespParty.DeleteTPatsRespParty(party.Id);
                DeletePatientAndFamily(pat);
            }
        }

        /// <summary>Filling the screen again while the patient's picture is still loading does not fail.</summary>
        [Fact]
        public void FillingAgainWhileThePictureLoads_DoesNotFail()
        {
            var pat = NewPatientOfNewFamily("Pete", "Pictures", new DateTime(2013, 7, 8), null);
            pat.PatsImagePageID = 5;
            pat = pat.Save();
            // The worker's completion comes to this thread (see StandInWindowTests.ThisThreadContext).
            var context = System.Threading.SynchronizationContext.Current;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new DPMS.Tests.Controls.StandInWindowTests.ThisThreadContext());
            try
            {
                using (var screen = ScreenOf(pat))
                {
                    screen.FillForm(pat.PatsNumber.ToString());
                    screen.FillForm(pat.PatsNumber.ToString());
                    var worker = (System.ComponentModel.BackgroundWorker)typeof(frmPersonalInfo).GetField("workerPatImage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                    // The load (which finds no file cabinet here) reports its error in a message box, closed as it opens.
                    DPMS.Tests.Maintenance.MaintenanceListWindowTests.AnsweringMessages(DialogResult.OK, () =>
                    {
                        while (worker.IsBusy)
                            Application.DoEvents();
                    });
                }
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
                DeletePatientAndFamily(pat);
            }
        }
    }
}
