// Tests of the business-object framework (stubs/Csla) through a real command of the program:
// SimpleTransAction, which runs an action in one transaction through the data portal, and TPayor's save.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Csla;
using DPMS.Business;
using DPMS.Business.CommandBase;
using DPMS.Business.Insurance;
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

        [DllImport("libc")]
        private static extern int readlink(string path, byte[] buffer, int size);

        // This process's open connections to the SQL Server stand-in (port 1433): its sockets named in /proc/net/tcp*.
        private static int ConnectionsToStandIn()
        {
            var toStandIn = new HashSet<string>(File.ReadLines("/proc/net/tcp").Concat(File.ReadLines("/proc/net/tcp6"))
                .Select(line => line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(f => f.Length > 9 && f[2].EndsWith(":0599") && f[3] == "01")
                .Select(f => "socket:[" + f[9] + "]"));
            var buffer = new byte[64];
            return Directory.GetFiles("/proc/self/fd").Count(fd =>
            {
                var length = readlink(fd, buffer, buffer.Length);
                return length > 0 && toStandIn.Contains(Encoding.ASCII.GetString(buffer, 0, length));
            });
        }

        [Fact]
        public void SeveralHundredSavesAndFailedActionsHoldNoMoreConnectionsThanThePoolAllows()
        {
            ADOHelper.SetConnectionString(PayorSaveTests.ConnectionString);
            var name = "CslaTx " + Guid.NewGuid().ToString("N").Substring(0, 12);
            try
            {
                for (var i = 1; i <= 300; i++)
                {
                    var payor = TPayor.NewTPayor();
                    payor.PayerName = name;
                    payor.Save();
                    Assert.Throws<DataPortalException>(() => SimpleTransAction.Do(() =>
                    {
                        InsertPayor(name + "!");
                        throw new InvalidOperationException("stopped after the first write");
                    }));
                    if (i % 50 == 0)
                        Assert.InRange(ConnectionsToStandIn(), 1, 100);
                }

                Assert.Equal(300, PayorSaveTests.CountRows(name));
            }
            finally
            {
                RemovePayors(name);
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
