using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DPMS.Business.OnlineServices;
using DPMS.Business.OnlineServices.Merge;
using Xunit;

namespace DPMS.Tests.OnlineServices
{
    /// <summary>
    /// The online side of frmMerge: OnlineServicesMergeDataSource over an online-services database
    /// made from database/10_online_services.sql in the private MariaDB, reached through the SQL
    /// Server stand-in.
    /// </summary>
    public class OnlineServicesMergeDataSourceTests : IDisposable
    {
        private const int OfficeID = 7;
        private readonly string _name = "dpms_online_" + Process.GetCurrentProcess().Id;
        private readonly string _sqlDir = Path.Combine(Path.GetTempPath(), "dpms_online_sql_" + Process.GetCurrentProcess().Id);

        public OnlineServicesMergeDataSourceTests()
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "database", "create.sh")))
                root = Path.GetDirectoryName(root);
            Directory.CreateDirectory(_sqlDir);
            File.Copy(Path.Combine(root, "database", "10_online_services.sql"), Path.Combine(_sqlDir, "10_online_services.sql"), true);
            Mariadb("-e \"DROP DATABASE IF EXISTS " + _name + "\"", root);
            var psi = new ProcessStartInfo("bash", "database/create.sh " + _name) { WorkingDirectory = root, UseShellExecute = false };
            psi.EnvironmentVariables["DPMS_SQL_DIR"] = _sqlDir;
            using (var p = Process.Start(psi)) { p.WaitForExit(); Assert.Equal(0, p.ExitCode); }
            OnlineServicesDatabase.ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=" + _name + ";User ID=dpms;Password=dpms";
        }

        public void Dispose()
        {
            OnlineServicesDatabase.ConnectionString = null;
            Mariadb("-e \"DROP DATABASE IF EXISTS " + _name + "\"", null);
            Directory.Delete(_sqlDir, true);
        }

        private static void Mariadb(string args, string dir)
        {
            var psi = new ProcessStartInfo("mariadb", "--socket=/tmp/dpms-mariadb.sock -uroot " + args) { UseShellExecute = false };
            if (dir != null) psi.WorkingDirectory = dir;
            using (var p = Process.Start(psi)) p.WaitForExit();
        }

        private static void Write(string sql, params object[] parameters)
        {
            using (var cn = new SqlConnection(OnlineServicesDatabase.ConnectionString))
            using (var cm = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < parameters.Length; i += 2)
                    cm.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                cn.Open();
                cm.ExecuteNonQuery();
            }
        }

        [Fact]
        public void PendingOnlinePatient_IsReadForItsOfficeAndDeletedOnceMerged()
        {
            Write("INSERT INTO [dbo].[OnlinePatients] ([PatientID], [OfficeID], [FirstName], [LastName], [City], [CellPhone]) VALUES (@PatientID, @OfficeID, @FirstName, @LastName, @City, @CellPhone)",
                "@PatientID", 501, "@OfficeID", OfficeID, "@FirstName", "Dora", "@LastName", "Online", "@City", "Dallas", "@CellPhone", "(555) 987-6543");
            Write("INSERT INTO [dbo].[OnlineFamilies] ([FamilyID], [OfficeID], [FirstName], [City]) VALUES (@FamilyID, @OfficeID, @FirstName, @City)",
                "@FamilyID", 77, "@OfficeID", OfficeID, "@FirstName", "Eve", "@City", "Dallas");

            var source = new OnlineServicesMergeDataSource(OfficeID);
            var patient = source.GetPatientInfo(501);
            Assert.Equal(new[] { "Dora", "Online", "Dallas", "(555) 987-6543" }, new[] { patient.FirstName, patient.LastName, patient.City, patient.CellPhone });
            Assert.Equal("Eve", source.GetFamilyInfo(77).FirstName);

            // Another office's source sees no submission: an empty record carrying only the number.
            var other = new OnlineServicesMergeDataSource(OfficeID + 1).GetPatientInfo(501);
            Assert.Equal(501, other.PatientID);
            Assert.Null(other.FirstName);

            Assert.True(source.DeletePatient(patient));
            Assert.Null(source.GetPatientInfo(501).FirstName);
            Assert.Equal("Eve", source.GetFamilyInfo(77).FirstName);
        }

        [Fact]
        public void SubmittedInsurance_IsListedUntilMarkedViewed()
        {
            Write("INSERT INTO [dbo].[OnlineInsurance] ([PatientID], [OfficeID], [CarrierName], [SubscriberName]) VALUES (@PatientID, @OfficeID, @CarrierName, @SubscriberName)",
                "@PatientID", 502, "@OfficeID", OfficeID, "@CarrierName", "Delta", "@SubscriberName", "Fay Online");

            var source = new OnlineServicesMergeDataSource(OfficeID);
            var pending = source.GetInsuranceInfo(502);
            Assert.Equal("Delta", Assert.Single(pending).CarrierName);

            Assert.True(source.MarkInsuranceAsViewed(502));
            Assert.Empty(source.GetInsuranceInfo(502));
            // Viewed policies stay online until a policy is made from them (frmInsurance).
            var all = OnlineServicesAPI.Merge.Insurance.GetFromOnlineServices(502, OfficeID, null);
            OnlineServicesAPI.Merge.Insurance.DeleteFromOnlineServices(Assert.Single(all).MergeInsuranceID);
            Assert.Empty(OnlineServicesAPI.Merge.Insurance.GetFromOnlineServices(502, OfficeID, null));
        }
    }
}
