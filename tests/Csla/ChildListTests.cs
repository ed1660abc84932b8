// Tests of the business-object framework (stubs/Csla) through a real editable list of the
// program: TInsExplosionList, whose TInsExplosion children are saved through the child data portal.
using System;
using System.Data.SqlClient;
using DPMS.Business;
using DPMS.Business.Insurance;
using Xunit;

namespace DPMS.Tests.Csla
{
    /// <summary>Saving a list inserts its new children and deletes the ones removed from it.</summary>
    public class ChildListTests
    {
        public ChildListTests()
        {
            ADOHelper.SetConnectionString(PayorSaveTests.ConnectionString);
        }

        private static int CountExplosions(int explosionCodeNum)
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("SELECT COUNT(*) FROM [dbo].[tInsExplosion] WHERE [ExplosionCodeNum] = @Code", connection))
                {
                    cmd.Parameters.AddWithValue("@Code", explosionCodeNum);
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        private static void RemoveExplosions(int explosionCodeNum)
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("DELETE FROM [dbo].[tInsExplosion] WHERE [ExplosionCodeNum] = @Code", connection))
                {
                    cmd.Parameters.AddWithValue("@Code", explosionCodeNum);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void ListSaveInsertsNewChildrenThenDeletesTheRemovedOne()
        {
            var code = 900000 + new Random().Next(99999);
            try
            {
                var list = TInsExplosionList.NewList();
                var first = (TInsExplosion)list.AddNew();
                first.ExplosionCodeNum = code;
                first.ProcCodeNum = 1;
                first.Tooth = "3";
                var second = (TInsExplosion)list.AddNew();
                second.ExplosionCodeNum = code;
                second.ProcCodeNum = 1;
                second.Tooth = "4";
                Assert.True(first.IsChild);
                Assert.True(list.IsDirty);

                list = list.Save();

                Assert.Equal(2, CountExplosions(code));
                Assert.False(list.IsDirty);
                Assert.False(first.IsNew);
                Assert.True(first.ExplosionNum > 0);

                list.Remove(first);
                Assert.True(list.IsDirty);
                list = list.Save();

                Assert.Equal(1, CountExplosions(code));
                Assert.False(list.IsDirty);
                Assert.Single(list);
            }
            finally
            {
                RemoveExplosions(code);
            }
        }
    }
}
