// Tests of the business-object framework (stubs/Csla) through a real business class of the
// program: TPayor, an editable root object kept in tPayor.
using System;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Rules;
using DPMS.Business;
using DPMS.Business.Insurance;
using Xunit;

namespace DPMS.Tests.Csla
{
    /// <summary>Saving a payor: insert when new, update when fetched, delete when marked deleted.</summary>
    public class PayorSaveTests
    {
        internal const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms";

        public PayorSaveTests()
        {
            ADOHelper.SetConnectionString(ConnectionString);
        }

        private static string UniqueName()
        {
            return "CslaTest " + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        internal static int CountRows(string payerName)
        {
            using (var connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("SELECT COUNT(*) FROM [dbo].[tPayor] WHERE [PayerName] = @PayerName", connection))
                {
                    cmd.Parameters.AddWithValue("@PayerName", payerName);
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        [Fact]
        public void NewPayorIsInsertedAndAnEditOfTheFetchedPayorUpdatesTheSameRow()
        {
            var name = UniqueName();
            var payor = TPayor.NewTPayor();
            Assert.True(payor.IsNew);
            Assert.True(payor.IsDirty);
            payor.PayerName = name;
            payor.Lob = "Dental";

            payor = payor.Save();
            try
            {
                Assert.False(payor.IsNew);
                Assert.False(payor.IsDirty);
                Assert.True(payor.RecordID > 0);
                Assert.Equal(1, CountRows(name));

                var fetched = TPayor.GetByRecordID(payor.RecordID);
                Assert.Equal("Dental", fetched.Lob);
                Assert.False(fetched.IsNew);
                Assert.False(fetched.IsDirty);
                fetched.Lob = "Dental";
                Assert.False(fetched.IsDirty);
                fetched.Lob = "Medical";
                Assert.True(fetched.IsDirty);

                fetched = fetched.Save();
                Assert.False(fetched.IsDirty);
                Assert.Equal(1, CountRows(name));
                Assert.Equal("Medical", TPayor.GetByRecordID(payor.RecordID).Lob);
            }
            finally
            {
                TPayor.DeleteTPayor(payor.RecordID);
            }
        }

        [Fact]
        public void PayorMarkedDeletedIsRemovedBySaveAndCanNoLongerBeFetched()
        {
            var name = UniqueName();
            var payor = TPayor.NewTPayor();
            payor.PayerName = name;
            payor = payor.Save();
            var id = payor.RecordID;

            payor.Delete();
            Assert.True(payor.IsDeleted);
            payor = payor.Save();

            Assert.True(payor.IsNew);
            Assert.Equal(0, CountRows(name));
            var ex = Assert.Throws<DataPortalException>(() => TPayor.GetByRecordID(id));
            Assert.Contains("not found", ex.BusinessException.Message);
        }

        [Fact]
        public void NewPayorThatIsDeletedBeforeItsFirstSaveWritesNothing()
        {
            var name = UniqueName();
            var payor = TPayor.NewTPayor();
            payor.PayerName = name;
            payor.Delete();

            payor = payor.Save();

            Assert.True(payor.IsNew);
            Assert.False(payor.IsDeleted);
            Assert.Equal(0, CountRows(name));
        }

        [Fact]
        public void NullColumnsOfAFetchedRowReadAsEmptyTextAndAsNullForNullableValues()
        {
            var name = UniqueName();
            int id;
            using (var connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("INSERT INTO [dbo].[tPayor] ([PayerName]) VALUES (@PayerName); SELECT CAST(SCOPE_IDENTITY() AS INT)", connection))
                {
                    cmd.Parameters.AddWithValue("@PayerName", name);
                    id = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            try
            {
                var payor = TPayor.GetByRecordID(id);

                Assert.Equal(name, payor.PayerName);
                Assert.Equal(string.Empty, payor.State);
                Assert.Equal(string.Empty, payor.Lob);
                Assert.Null(payor.PayerType);
                Assert.False(payor.IsDirty);
            }
            finally
            {
                TPayor.DeleteTPayor(id);
            }
        }
    }

    /// <summary>A broken rule makes a payor invalid and keeps it from being saved.</summary>
    public class PayorRuleTests
    {
        [Fact]
        public void TooLongLineOfBusinessBreaksItsRuleUntilItIsShortened()
        {
            var payor = TPayor.NewTPayor();
            Assert.True(payor.IsValid);

            payor.Lob = new string('x', 51);

            Assert.False(payor.IsValid);
            Assert.False(payor.IsSavable);
            var broken = Assert.Single(payor.BrokenRulesCollection);
            Assert.Equal("Lob", broken.Property);
            Assert.Equal(RuleSeverity.Error, broken.Severity);
            Assert.Throws<ValidationException>(() => payor.Save());

            payor.Lob = new string('x', 50);

            Assert.True(payor.IsValid);
            Assert.True(payor.IsSavable);
            Assert.Empty(payor.BrokenRulesCollection);
        }
    }
}
