// Tests of the business-object framework (stubs/Csla) through a real business class of the
// program: TAR, the ledger entry whose authorization rules lock the fields of saved entries.
using System;
using System.Data.SqlClient;
using System.Security;
using DPMS.Business;
using DPMS.Business.Financial;
using Xunit;

namespace DPMS.Tests.Csla
{
    /// <summary>Authorization rules of a ledger entry, evaluated when its properties are set and when it is saved.</summary>
    public class LedgerEntryAuthorizationTests
    {
        private const int FinancialNote = 81;

        public LedgerEntryAuthorizationTests()
        {
            ADOHelper.SetConnectionString(PayorSaveTests.ConnectionString);
        }

        private static int InsertFinancialNote()
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand(
                    "INSERT INTO [dbo].[tAR] ([ARPatsNumber], [ARSystemDate], [ARRecordDate], [ARUserID], [ARCode], [ARType], [ARAmount], [ARAuxRef1], [Note], [Color], [OfficeID], [AdjLine], [NonFinAmt]) " +
                    "VALUES (@PatsNumber, @Date, @Date, @UserID, @Code, 0, 0, 0, @Note, 0, 1, 0, 0); SELECT CAST(SCOPE_IDENTITY() AS INT)", connection))
                {
                    cmd.Parameters.AddWithValue("@PatsNumber", 999001);
                    cmd.Parameters.AddWithValue("@Date", DateTime.Today);
                    cmd.Parameters.AddWithValue("@UserID", "cslatest");
                    cmd.Parameters.AddWithValue("@Code", FinancialNote);
                    cmd.Parameters.AddWithValue("@Note", "framework test note");
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        private static int CountEntries(int transNumber)
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("SELECT COUNT(*) FROM [dbo].[tAR] WHERE [ARTransNumber] = @TransNumber", connection))
                {
                    cmd.Parameters.AddWithValue("@TransNumber", transNumber);
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        private static void RemoveEntry(int transNumber)
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("DELETE FROM [dbo].[tAR] WHERE [ARTransNumber] = @TransNumber", connection))
                {
                    cmd.Parameters.AddWithValue("@TransNumber", transNumber);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void SavedFinancialNoteRefusesANewAmountButTakesANewColour()
        {
            var id = InsertFinancialNote();
            try
            {
                var note = TAR.GetByARTransNumber(id);
                Assert.False(note.IsNew);

                Assert.Throws<SecurityException>(() => note.ARAmount = 5m);
                Assert.Equal(0m, note.ARAmount);
                Assert.False(note.IsDirty);

                note.Color = 3;
                Assert.Equal(3, note.Color);
                Assert.True(note.IsDirty);
            }
            finally
            {
                RemoveEntry(id);
            }
        }

        [Fact]
        public void NewFinancialNoteTakesAnAmountThatItsRulesThenReject()
        {
            var note = TAR.NewTAR();
            note.ARCode = FinancialNote;

            note.ARAmount = 5m;

            Assert.Equal(5m, note.ARAmount);
            Assert.False(note.IsValid);
            Assert.Contains(note.BrokenRulesCollection, r => r.Property == "ARAmount");
        }

        [Fact]
        public void LedgerEntryDeletedWithoutMarkAsDeletedIsRefusedAndStays()
        {
            var id = InsertFinancialNote();
            try
            {
                var note = TAR.GetByARTransNumber(id);
                note.Delete();

                Assert.Throws<SecurityException>(() => note.Save());
                Assert.Equal(1, CountEntries(id));
            }
            finally
            {
                RemoveEntry(id);
            }
        }
    }
}
