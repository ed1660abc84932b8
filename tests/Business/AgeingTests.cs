using System;
using System.Data.SqlClient;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Security;
using Xunit;

namespace DPMS.Tests.Business
{
    /// <summary>
    /// The end-of-day ageing update: a family's balance falls into the 30/60/90/120-day buckets by
    /// the age of its charges, payments paying off the oldest first; the update repeats until
    /// nothing changes.
    /// </summary>
    public class AgeingTests : IDisposable
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms";

        public AgeingTests()
        {
            ADOHelper.SetConnectionString(ConnectionString);
        }

        private int _Patient;

        /// <summary>The patient's ledger, ageing row and the patient go afterwards.</summary>
        public void Dispose()
        {
            using (var cn = new SqlConnection(ConnectionString))
            {
                cn.Open();
                foreach (string table in new[] { "[tAR] WHERE [ARPatsNumber]", "[tAgeing] WHERE [PatientID]", "[tPats] WHERE [PatsNumber]" })
                    using (var cm = new SqlCommand("DELETE FROM [dbo]." + table + " = @Pat", cn))
                    {
                        cm.Parameters.AddWithValue("@Pat", _Patient);
                        cm.ExecuteNonQuery();
                    }
            }
        }

        private int NewPatient()
        {
            using (var cn = new SqlConnection(ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand("INSERT INTO [dbo].[tPats] ([PatsLastName], [PatsFirstName]) VALUES (@Last, 'Ageing'); SELECT CAST(SCOPE_IDENTITY() AS INT)", cn))
                {
                    cm.Parameters.AddWithValue("@Last", "Ageing" + Guid.NewGuid().ToString("N").Substring(0, 8));
                    int patient = Convert.ToInt32(cm.ExecuteScalar());
                    using (var family = new SqlCommand("UPDATE [dbo].[tPats] SET [PatsBillPartyNumber] = @Pat WHERE [PatsNumber] = @Pat", cn))
                    {
                        family.Parameters.AddWithValue("@Pat", patient);
                        family.ExecuteNonQuery();
                    }
                    return _Patient = patient;
                }
            }
        }

        private static void Post(int patient, CodeType code, decimal amount, int daysAgo)
        {
            var tar = TAR.Factory.StartNewCore(code, 1, Credential.SystemUser);
            tar.ARPatsNumber = patient;
            tar.ARAmount = amount;
            tar.ARRecordDate = DateTimer.Today.AddDays(-daysAgo);
            tar.ARReference = "ageing test";
            tar.Save();
        }

        private static decimal Bucket(int patient, string column)
        {
            using (var cn = new SqlConnection(ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand($"SELECT [{column}] FROM [dbo].[tAgeing] WHERE [PatientID] = @Pat", cn))
                {
                    cm.Parameters.AddWithValue("@Pat", patient);
                    return Convert.ToDecimal(cm.ExecuteScalar());
                }
            }
        }

        [Fact]
        public void Update_AgesTheBalance_PaymentsPayTheOldestFirst_UntilNothingChanges()
        {
            int patient = NewPatient();
            Post(patient, CodeType.NEW_DENTAL_CODE_CHARGE_73, 100m, 45);
            Post(patient, CodeType.NEW_DENTAL_CODE_CHARGE_73, 40m, 5);
            Post(patient, CodeType.NEW_DENTAL_PAYMENT_74, -30m, 1);

            var updater = new AgeingUpdater();
            bool completed = false;
            updater.UpdateCompleted += (s, e) => completed = true;

            Assert.True(updater.UpdateAgeing());
            Assert.True(completed);
            Assert.True(updater.RecordsUpdatedCount > 0);
            Assert.Equal(70m, Bucket(patient, "Fam30Day"));
            Assert.Equal(40m, Bucket(patient, "FamCurrent"));
            Assert.Equal(0m, Bucket(patient, "Fam60Day"));

            Assert.True(updater.UpdateAgeing());
            Assert.Equal(0, updater.RecordsUpdatedCount);
        }
    }
}
