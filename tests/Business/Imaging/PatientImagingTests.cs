using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using DPMS.Business;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using Xunit;

namespace DPMS.Tests.Business.Imaging
{
    /// <summary>
    /// The main window's "set patient imaging directory": a patient's MIRETO directory is made
    /// under the office's imaging network path, and the answer tells success or what went wrong.
    /// </summary>
    public class PatientImagingTests : IDisposable
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms";

        public PatientImagingTests()
        {
            ADOHelper.SetConnectionString(ConnectionString);
        }

        private int _Patient;

        /// <summary>The patient goes afterwards.</summary>
        public void Dispose()
        {
            using (var cn = new SqlConnection(ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand("DELETE FROM [dbo].[tPats] WHERE [PatsNumber] = @Pat", cn))
                {
                    cm.Parameters.AddWithValue("@Pat", _Patient);
                    cm.ExecuteNonQuery();
                }
            }
        }

        private TPat NewPatient()
        {
            using (var cn = new SqlConnection(ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand("INSERT INTO [dbo].[tPats] ([PatsLastName], [PatsFirstName]) VALUES (@Last, 'Imaging'); SELECT CAST(SCOPE_IDENTITY() AS INT)", cn))
                {
                    cm.Parameters.AddWithValue("@Last", "Imaging" + Guid.NewGuid().ToString("N").Substring(0, 8));
                    _Patient = Convert.ToInt32(cm.ExecuteScalar());
                    return TPat.GetByPatsNumber(_Patient);
                }
            }
        }

        private static string[] WithNetworkPath(string networkPath, Func<string[]> action)
        {
            var saved = TConfig.Current.NetworkPath;
            TConfig.Current.NetworkPath = networkPath;
            try
            {
                return action();
            }
            finally
            {
                TConfig.Current.NetworkPath = saved;
            }
        }

        [Fact]
        public void CreatesThePatientsDirectoryUnderTheNetworkPath()
        {
            var patient = NewPatient();
            var root = Path.Combine(Path.GetTempPath(), "mireto-" + Guid.NewGuid().ToString("N"));
            try
            {
                bool existedBefore = true, existsAfter = false;
                var result = WithNetworkPath(root, () =>
                {
                    existedBefore = PatientImagingUtilities.MIRETOPatientDirectoryExists(patient);
                    var created = PatientImagingUtilities.CreateMIRETOPatientDirectory(patient);
                    existsAfter = PatientImagingUtilities.MIRETOPatientDirectoryExists(patient);
                    return created;
                });

                Assert.False(existedBefore);
                Assert.True(bool.Parse(result[0]));
                Assert.True(existsAfter);
                Assert.True(Directory.Exists(Path.Combine(root, patient.PatsNumber.ToString())));
            }
            finally
            {
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }

        [Fact]
        public void WithoutANetworkPathNothingIsCreatedAndTheAnswerSaysWhy()
        {
            var patient = NewPatient();

            var result = WithNetworkPath("", () => PatientImagingUtilities.CreateMIRETOPatientDirectory(patient));

            Assert.False(bool.Parse(result[0]));
            Assert.Contains("network path", result[1]);
            Assert.False(Directory.Exists(patient.PatsNumber.ToString()));
        }

        [Fact]
        public void SavedPicture_LeavesTheFolderOfAPatientWhoseNumberStartsTheSameAlone()
        {
            var patient = NewPatient();
            var name = string.Format("{0}, {1} - ", patient.PatsLastName, patient.PatsFirstName);
            string local = ConfigurationManager.AppSettings["LocalImagePath"], server = ConfigurationManager.AppSettings["ServerImagePath"];
            // this patient's picture kept locally, and on the server the folder of another patient
            // of the same name whose number is this one's followed by a 0
            var own = Path.Combine(local + name + patient.PatsNumber, patient.PatsNumber + ".jpg");
            var other = Path.Combine(server + name + patient.PatsNumber + "0", patient.PatsNumber + "0.jpg");
            try
            {
                foreach (var file in new[] { own, other })
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    using (var picture = new Bitmap(4, 4))
                        File.WriteAllBytes(file, PatientImage.ImageToByteArray(picture));
                }

                var image = PatientImage.Get(patient);
                image.PatientImageRender = new Bitmap(4, 4);
                image.Save();

                Assert.True(File.Exists(other));
            }
            finally
            {
                foreach (var root in new[] { local, server })
                {
                    foreach (var dir in Directory.GetDirectories(root, name + "*")) Directory.Delete(dir, true);
                    foreach (var file in Directory.GetFiles(root, name + "*")) File.Delete(file);
                }
            }
        }

        [Fact]
        public void AMissingImagingProgramIsReportedNotStarted()
        {
            var result = PatientImagingUtilities.LaunchKDIDB();

            Assert.False(bool.Parse(result[0]));
            Assert.Contains("KDIDBPath", result[2]);
        }
    }
}
