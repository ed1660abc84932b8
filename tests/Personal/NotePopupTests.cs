using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Personal.Info;
using DPMS.UI;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Personal
{
    /// <summary>
    /// Personal > Add Note on the personal screen (frmPersonalInfo of the main window's patient): the note popup is
    /// placed from the window rectangles user32's GetWindowRect gives (the stubs/User32 stand-in under Mono).
    /// </summary>
    [Collection("Controls forms")]
    public class NotePopupTests : IDisposable
    {
        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        private readonly TBillParty _family;
        private readonly TPat _patient;

        public NotePopupTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            ServiceLocator.ServiceProvider = new ServiceCollection().BuildServiceProvider();
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            _family = TBillParty.StartNewTBillParty("Nell", "Note" + tag, "1 Main St", "Austin", "TX", "78701", "5125550100").Save();
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Nell";
            pat.PatsLastName = "Note" + tag;
            pat.PatsBirthDate = new DateTime(1980, 1, 2);
            pat.PatsBillPartyNumber = _family.BillPartyNumber;
            _patient = pat.Save();
        }

        public void Dispose()
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tNotes WHERE NotesPatsNumber = @PatsNumber", cn))
            {
                cmd.Parameters.AddWithValue("@PatsNumber", _patient.PatsNumber);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            var pat = TPat.GetByPatsNumber(_patient.PatsNumber);
            pat.Delete(); pat.Save();
            _family.Delete(); _family.Save();
            ServiceLocator.ServiceProvider = _oldServices;
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void AddNote_OpensThePopupBesideTheButton_AndSavesTheNote()
        {
            var main = frmMain.DefInstance;
            // The patient chosen in the main window, as frmMain keeps it.
            typeof(frmMain).GetField("_CurrentPatient", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, _patient);
            var personal = new frmPersonalInfo();
            try
            {
                personal.FillForm(_patient.PatsNumber.ToString());
                personal.Show();
                Field<XtraTabControl>(personal, "tabControlMain").SelectedTabPage = Field<XtraTabPage>(personal, "tabAllContacts");
                Application.DoEvents();
                var addNote = Field<SimpleButton>(personal, "btnAddNote");
                Rectangle button = addNote.RectangleToScreen(addNote.ClientRectangle);

                Rectangle popup = Rectangle.Empty;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var dialog = dlgNewNotes.DefInstance;
                    if (!dialog.Visible)
                        return;
                    timer.Stop();
                    popup = dialog.Bounds;
                    dialog.Controls["memoNote"].Text = "Prefers mornings";
                    dialog.DialogResult = DialogResult.OK;
                };
                timer.Start();
                // The button's Click handler (the main window, the MDI parent, is not started here: its Load needs
                // the signed-in program, so the button itself is not on screen to be pressed).
                typeof(frmPersonalInfo).GetMethod("btnAddNote_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(personal, new object[] { addNote, EventArgs.Empty });
                timer.Dispose();

                // Right edges line up; the popup's bottom sits on the button's bottom (its height from the X window,
                // without or with the frame a window manager adds).
                Assert.Equal(button.Right, popup.Right);
                Assert.InRange(popup.Top, button.Bottom - popup.Height, button.Bottom - dlgNewNotes.DefInstance.ClientSize.Height);
                Assert.EndsWith("Prefers mornings", PersonalInfo.GetByPatientNumber(_patient.PatsNumber).PatientNote.NotesData.Trim());
            }
            finally
            {
                personal.Close();
                personal.Dispose();
            }
        }
    }
}
