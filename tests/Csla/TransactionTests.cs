// Tests of the business-object framework (stubs/Csla) through a real command of the program:
// SimpleTransAction, which runs an action in one transaction through the data portal.
using System;
using System.Data.SqlClient;
using Csla;
using DPMS.Business.CommandBase;
using Xunit;

namespace DPMS.Tests.Csla
{
    /// <summary>A transactional data portal method commits what it wrote when it returns and undoes it when it throws.</summary>
    public class TransactionTests
    {
        private static void InsertPayor(string name)
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("INSERT INTO [dbo].[tPayor] ([PayerName]) VALUES (@PayerName)", connection))
                {
                    cmd.Parameters.AddWithValue("@PayerName", name);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private static void RemovePayors(string name)
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("DELETE FROM [dbo].[tPayor] WHERE [PayerName] = @PayerName", connection))
                {
                    cmd.Parameters.AddWithValue("@PayerName", name);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void ActionThatReturnsKeepsBothOfItsWrites()
        {
            var name = "CslaTx " + Guid.NewGuid().ToString("N").Substring(0, 12);
            try
            {
                SimpleTransAction.Do(() =>
                {
                    InsertPayor(name);
                    InsertPayor(name);
                });

                Assert.Equal(2, PayorSaveTests.CountRows(name));
            }
            finally
            {
                RemovePayors(name);
            }
        }

        [Fact]
        public void ActionThatThrowsAfterWritingLeavesNothingBehind()
        {
            var name = "CslaTx " + Guid.NewGuid().ToString("N").Substring(0, 12);
            try
            {
                var ex = Assert.Throws<DataPortalException>(() => SimpleTransAction.Do(() =>
                {
                    InsertPayor(name);
                    throw new InvalidOperationException("stopped after the first write");
                }));

                Assert.IsType<InvalidOperationException>(ex.BusinessException);
                Assert.Equal(0, PayorSaveTests.CountRows(name));
            }
            finally
            {
                RemovePayors(name);
            }
        }
    }
}
