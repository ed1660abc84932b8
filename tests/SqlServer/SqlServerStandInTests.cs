using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace DPMS.Tests.SqlServer
{
    /// <summary>
    /// Creates a scratch database of its own (table tScratch, procedure usp_tScratch_List) through the running
    /// SQL Server stand-in (stubs/start-services.sh starts it), so these tests do not depend on database/;
    /// drops it afterwards.
    /// </summary>
    public sealed class StandInCatalog : IDisposable
    {
        public const string Server = "Data Source=127.0.0.1,1433;User ID=dpms;Password=dpms";
        public static readonly string Name = "DPMS_SQLTEST_" + System.Diagnostics.Process.GetCurrentProcess().Id;
        public static string ConnectionString => Server + ";Initial Catalog=" + Name;

        public StandInCatalog()
        {
            using (var c = new SqlConnection(Server))
            {
                c.Open();
                // MariaDB DDL passes through the stand-in unchanged.
                Run(c, "DROP DATABASE IF EXISTS " + Name);
                Run(c, "CREATE DATABASE " + Name);
                c.ChangeDatabase(Name);
                Run(c, @"CREATE TABLE tScratch (ID INT AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(50) NULL, Notes LONGTEXT NULL,
                         Amount DECIMAL(19,4) NULL, Rate DOUBLE NULL, Small SMALLINT NULL, Tiny TINYINT UNSIGNED NULL,
                         Flag TINYINT(1) NOT NULL DEFAULT 0, Created DATETIME NULL, Photo LONGBLOB NULL, RowGuid UUID NULL)");
                Run(c, @"CREATE PROCEDURE usp_tScratch_List(IN MinAmount DECIMAL(19,4), OUT RowTotal INT)
                         BEGIN
                           SELECT ID, Name FROM tScratch WHERE Amount >= MinAmount ORDER BY ID;
                           SELECT COUNT(*) INTO RowTotal FROM tScratch WHERE Amount >= MinAmount;
                         END");
            }
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            using (var c = new SqlConnection(Server))
            {
                c.Open();
                Run(c, "DROP DATABASE IF EXISTS " + Name);
            }
        }

        static void Run(SqlConnection c, string sql)
        {
            using (var cmd = new SqlCommand(sql, c)) cmd.ExecuteNonQuery();
        }
    }

    public class SqlServerStandInTests : IClassFixture<StandInCatalog>
    {
        static SqlConnection Open()
        {
            var c = new SqlConnection(StandInCatalog.ConnectionString);
            c.Open();
            return c;
        }

        static int Insert(SqlConnection c, string name, decimal amount, SqlTransaction tx = null)
        {
            // The form the business layer's inserts take.
            using (var cmd = new SqlCommand("INSERT INTO [dbo].[tScratch] ([Name], [Amount]) VALUES (@Name, @Amount); SELECT [ID] FROM [dbo].[tScratch] WHERE ID = SCOPE_IDENTITY()", c, tx))
            {
                cmd.Parameters.AddWithValue("@Name", name);
                cmd.Parameters.AddWithValue("@Amount", amount);
                return (int)cmd.ExecuteScalar();
            }
        }

        static object Scalar(SqlConnection c, string sql, string name = null, object value = null)
        {
            using (var cmd = new SqlCommand(sql, c))
            {
                if (name != null) cmd.Parameters.AddWithValue(name, value);
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void ParameterizedInsertReturnsTheNewIdentity()
        {
            using (var c = Open())
            {
                int first = Insert(c, "O'Hara \\ first", 10m);
                int second = Insert(c, "second", 20m);

                Assert.Equal(first + 1, second);
                Assert.Equal("O'Hara \\ first", Scalar(c, "SELECT [Name] FROM [dbo].[tScratch] WHERE [ID] = @ID", "@ID", first));
            }
        }

        [Fact]
        public void StoredProcedureReturnsRowsAndOutputValue()
        {
            using (var c = Open())
            {
                string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
                Insert(c, tag, 5000m);
                Insert(c, tag, 6000m);
                using (var cmd = new SqlCommand("usp_tScratch_List", c) { CommandType = CommandType.StoredProcedure })
                {
                    cmd.Parameters.AddWithValue("@MinAmount", 5000m);
                    var total = cmd.Parameters.Add("@RowTotal", SqlDbType.Int);
                    total.Direction = ParameterDirection.Output;
                    int rows = 0;
                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read()) { rows++; Assert.IsType<int>(r.GetValue(0)); }
                    }

                    Assert.True(rows >= 2);
                    Assert.Equal(rows, (int)total.Value);
                }
            }
        }

        [Fact]
        public void StoredProcedureParameterTheProcedureLacksRaisesSqlException()
        {
            using (var c = Open())
            using (var cmd = new SqlCommand("usp_tScratch_List", c) { CommandType = CommandType.StoredProcedure })
            {
                cmd.Parameters.AddWithValue("@NoSuchParameter", 1);
                var ex = Assert.Throws<SqlException>(() => cmd.ExecuteNonQuery());
                Assert.Equal(8145, ex.Number);
            }
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRow()
        {
            using (var c = Open())
            {
                string tag = "rollback-" + Guid.NewGuid().ToString("N").Substring(0, 8);
                using (var tx = c.BeginTransaction())
                {
                    Insert(c, tag, 1m, tx);
                    using (var inside = new SqlCommand("SELECT COUNT(*) FROM tScratch WHERE Name = @Name", c, tx))
                    {
                        inside.Parameters.AddWithValue("@Name", tag);
                        Assert.Equal(1, inside.ExecuteScalar());
                    }
                    tx.Rollback();
                }

                Assert.Equal(0, Scalar(c, "SELECT COUNT(*) FROM tScratch WHERE Name = @Name", "@Name", tag));
            }
        }

        [Fact]
        public void CommittedTransactionKeepsItsRow()
        {
            using (var c = Open())
            {
                string tag = "commit-" + Guid.NewGuid().ToString("N").Substring(0, 8);
                using (var tx = c.BeginTransaction())
                {
                    Insert(c, tag, 1m, tx);
                    tx.Commit();
                }

                using (var other = Open())
                    Assert.Equal(1, Scalar(other, "SELECT COUNT(*) FROM tScratch WHERE Name = @Name", "@Name", tag));
            }
        }

        [Fact]
        public void BadStatementRaisesSqlExceptionAndTheConnectionStaysUsable()
        {
            using (var c = Open())
            {
                var ex = Assert.Throws<SqlException>(() => Scalar(c, "SELECT [Nope] FROM [dbo].[tNoSuchTable]"));
                Assert.Equal(208, ex.Number);
                Assert.Throws<SqlException>(() => Scalar(c, "SELEC 1"));

                Assert.Equal(1, Scalar(c, "SELECT 1"));
            }
        }

        [Fact]
        public void UpdateOfAnUnchangedRowCountsTheRow()
        {
            // The business objects treat zero affected rows as a concurrency failure.
            using (var c = Open())
            {
                int id = Insert(c, "same", 3m);
                using (var cmd = new SqlCommand("UPDATE [dbo].[tScratch]  SET [Name] = @Name WHERE [ID] = @ID", c))
                {
                    cmd.Parameters.AddWithValue("@Name", "same");
                    cmd.Parameters.AddWithValue("@ID", id);
                    Assert.Equal(1, cmd.ExecuteNonQuery());
                }
            }
        }

        [Fact]
        public void ColumnsComeBackInTheirSqlServerTypes()
        {
            using (var c = Open())
            {
                var guid = Guid.NewGuid();
                var when = new DateTime(2024, 2, 29, 13, 45, 10);
                int id;
                using (var cmd = new SqlCommand(@"INSERT INTO tScratch (Name, Notes, Amount, Rate, Small, Tiny, Flag, Created, Photo, RowGuid)
                                                  VALUES (@Name, @Notes, @Amount, @Rate, @Small, @Tiny, @Flag, @Created, @Photo, @RowGuid);
                                                  SELECT CAST(SCOPE_IDENTITY() AS int)", c))
                {
                    cmd.Parameters.AddWithValue("@Name", "typed");
                    cmd.Parameters.AddWithValue("@Notes", new string('n', 6000));
                    cmd.Parameters.AddWithValue("@Amount", 1234.5678m);
                    cmd.Parameters.AddWithValue("@Rate", 0.25);
                    cmd.Parameters.AddWithValue("@Small", (short)-12);
                    cmd.Parameters.AddWithValue("@Tiny", (byte)250);
                    cmd.Parameters.AddWithValue("@Flag", true);
                    cmd.Parameters.AddWithValue("@Created", when);
                    cmd.Parameters.AddWithValue("@Photo", new byte[] { 1, 2, 3, 0, 255 });
                    cmd.Parameters.AddWithValue("@RowGuid", guid);
                    id = (int)cmd.ExecuteScalar();
                }
                using (var cmd = new SqlCommand("SELECT ID, Name, Notes, Amount, Rate, Small, Tiny, Flag, Created, Photo, RowGuid, COUNT(*) OVER () FROM tScratch WHERE ID = @ID", c))
                {
                    cmd.Parameters.AddWithValue("@ID", id);
                    using (var r = cmd.ExecuteReader())
                    {
                        Assert.True(r.Read());
                        Assert.Equal(id, r.GetInt32(0));
                        Assert.Equal("typed", r.GetString(1));
                        Assert.Equal(6000, r.GetString(2).Length);
                        Assert.Equal(1234.5678m, r.GetDecimal(3));
                        Assert.Equal(0.25, r.GetDouble(4));
                        Assert.Equal((short)-12, r.GetInt16(5));
                        Assert.Equal((byte)250, r.GetByte(6));
                        Assert.True(r.GetBoolean(7));
                        Assert.Equal(when, r.GetDateTime(8));
                        Assert.Equal(new byte[] { 1, 2, 3, 0, 255 }, (byte[])r.GetValue(9));
                        Assert.Equal(guid, r.GetGuid(10));
                        Assert.Equal(1, r.GetInt32(11));
                        Assert.False(r.Read());
                    }
                }
            }
        }

        [Fact]
        public void TransactSqlFunctionsAreTranslated()
        {
            using (var c = Open())
            {
                Insert(c, "zz-top-1", 1m);
                Insert(c, "zz-top-2", 2m);
                using (var cmd = new SqlCommand(@"SELECT TOP 1 ISNULL([Notes], 'none') + ': ' + [Name] AS [Label],
                                                  CONVERT(varchar(10), DATEADD(day, 1, @Day), 101) AS [NextDay], LEN(@Padded) AS [Length]
                                                  FROM [dbo].[tScratch] WITH (NOLOCK) WHERE [Name] LIKE 'zz-top-%' AND ISNULL([Created], '9/1/2000') < '10/1/2000 1:00 PM' ORDER BY [Name] DESC", c))
                {
                    cmd.Parameters.AddWithValue("@Day", new DateTime(2024, 12, 31));
                    cmd.Parameters.AddWithValue("@Padded", "abc   ");
                    using (var r = cmd.ExecuteReader())
                    {
                        Assert.True(r.Read());
                        Assert.Equal("none: zz-top-2", r.GetString(0));
                        Assert.Equal("01/01/2025", r.GetString(1));
                        Assert.Equal(3, r.GetInt32(2));
                        Assert.False(r.Read());
                    }
                }
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            using (var c = new SqlConnection(StandInCatalog.ConnectionString.Replace("Password=dpms", "Password=wrong") + ";Pooling=false"))
            {
                var ex = Assert.Throws<SqlException>(() => c.Open());
                Assert.Equal(18456, ex.Number);
            }
        }
    }
}
