using System;
using System.Linq;
using System.Reflection;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.UI;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Personal
{
    /// <summary>
    /// The personal screen saves what is typed on it when the main window leaves it for another view (SaveForm).
    /// </summary>
    [Collection("Controls forms")]
    public class PersonalScreenSaveTests
    {
        [Fact]
        public void FirstNameTypedOnTheScreen_IsSavedWhenTheViewIsLeft()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            var old = ServiceLocator.ServiceProvider;
            ServiceLocator.ServiceProvider = new ServiceCollection().BuildServiceProvider();
            var family = TBillParty.StartNewTBillParty("Pam", "Names" + Guid.NewGuid().ToString("N").Substring(0, 6), "1 Elm St", "Austin", "TX", "78701", "5125550100").Save();
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Pia";
            pat.PatsLastName = family.BillPartyLastName;
            pat.PatsBirthDate = new DateTime(2011, 3, 4);
            pat.PatsBillPartyNumber = family.BillPartyNumber;
            pat = pat.Save();
            // The screen then offers the new name to the family; the user skips that.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var members = System.Windows.Forms.Application.OpenForms.OfType<frmAccountMembers>().FirstOrDefault(f => f.Visible);
                if (members == null)
                    return;
                timer.Stop();
                members.Close();
            };
            try
            {
                timer.Start();
                typeof(frmMain).GetField("_CurrentPatient", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frmMain.DefInstance, pat);
                using (var screen = new frmPersonalInfo())
                {
                    screen.FillForm(pat.PatsNumber.ToString());
                    // As the shown screen has: its own binding context, which binds its editors.
                    screen.BindingContext = new System.Windows.Forms.BindingContext();
                    var firstName = (DevExpress.XtraEditors.TextEdit)screen.Controls.Find("patsFirstNameTextEdit", true).Single();
                    // The user clicks into the first name and types; the main window then leaves the screen while
                    // the first name still has the focus.
                    screen.ActiveControl = firstName;
                    firstName.SelectAll();
                    DPMS.Tests.Controls.Keyboard.Type(firstName, "Pina");

                    Assert.True(screen.SaveForm());
                }
                Assert.Equal("Pina", TPat.GetByPatsNumber(pat.PatsNumber).PatsFirstName);
            }
            finally
            {
                timer.Dispose();
                ServiceLocator.ServiceProvider = old;
                pat = TPat.GetByPatsNumber(pat.PatsNumber);
                pat.Delete(); pat.Save();
                TBillParty.DeleteTBillParty(family.BillPartyNumber);
            }
        }
    }
}
