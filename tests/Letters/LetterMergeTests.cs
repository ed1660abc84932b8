using System;
using System.Reflection;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Letters;
using DPMS.Business.Personal;
using DPMS.Business.Services;
using DPMS.WordProcessor;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Letters
{
    /// <summary>
    /// A letter's Merge Patient Data in the letter editor (frmEditor.FillForm), with the program's services
    /// (MainCode.RegisterServices) and the storage account the sign-in hands out (stubs/SignIn/signin.json), given to
    /// the program's IAzureContainerConfig as the sign-in window does: the merge reads the office logo and the
    /// patient's picture from blob storage (stubs/Azurite). The patient and the family go afterwards.
    /// </summary>
    [Collection("Controls forms")]
    public class LetterMergeTests : IDisposable
    {
        private readonly ServiceProvider _OldServices = ServiceLocator.ServiceProvider;
        private readonly TPat _Patient;

        public LetterMergeTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            Files.FileCabinetStorageTests.UseTheProgramsServicesAndStorage();

            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var family = TBillParty.StartNewTBillParty("Mae", "Merge" + tag, "4 Elm St", "Austin", "TX", "78701", "5125550100").Save();
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Mae";
            pat.PatsLastName = family.BillPartyLastName;
            pat.PatsAddress1 = "4 Elm St";
            pat.PatsCity = "Austin";
            pat.PatsState = "TX";
            pat.PatsBirthDate = new DateTime(1980, 3, 4);
            pat.PatsBillPartyNumber = family.BillPartyNumber;
            _Patient = pat.Save();
        }

        public void Dispose()
        {
            ServiceLocator.ServiceProvider = _OldServices;
            var pat = TPat.GetByPatsNumber(_Patient.PatsNumber);
            pat.Delete();
            pat.Save();
            TBillParty.DeleteTBillParty(_Patient.PatsBillPartyNumber.Value);
        }

        [Fact]
        public void MergePatientData_ReplacesThePatientsFields()
        {
            using (var editor = new frmEditor(TLetter.NewTLetter(), _Patient.PatsNumber))
            {
                editor.FillForm(true, "Dear «patientFirstName» «patientLastName» of «patientCity»,");

                var document = (RichTextBox)editor.Controls.Find("rtbDocument", false)[0];
                Assert.Equal("Dear Mae " + _Patient.PatsLastName + " of Austin,", document.Text);
            }
        }

        [Fact]
        public void MergePatientData_PutsTheOfficeLogoInAsAPicture()
        {
            using (var editor = new frmEditor(TLetter.NewTLetter(), _Patient.PatsNumber))
            {
                editor.FillForm(true, "«officeLogo»\nDear «patientFirstName»,");

                var document = (RichTextBox)editor.Controls.Find("rtbDocument", false)[0];
                Assert.DoesNotContain("System.Drawing", document.Text);
                Assert.EndsWith("\nDear Mae,", document.Text);
                // Mono's RichTextBox keeps a picture as a PictureTag on its line (its Rtf writes none out).
                const BindingFlags Internal = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
                var text = typeof(TextBoxBase).GetField("document", Internal).GetValue(document);
                var line = text.GetType().GetMethod("GetLine", Internal).Invoke(text, new object[] { 1 });
                Assert.Equal("PictureTag", line.GetType().GetMethod("FindTag", Internal).Invoke(line, new object[] { 1 }).GetType().Name);
            }
        }
    }
}
