// Tests of the business-object framework (stubs/Csla) through a real dynamic list of the
// program: TQueuingChairList, whose chairs are saved and deleted one by one as a grid edits them.
using System;
using System.Data.SqlClient;
using DPMS.Business;
using DPMS.Business.Queuing;
using Xunit;

namespace DPMS.Tests.Csla
{
    /// <summary>A dynamic list saves an edited item on its own and deletes a removed item at once.</summary>
    public class DynamicListTests
    {
        public DynamicListTests()
        {
            ADOHelper.SetConnectionString(PayorSaveTests.ConnectionString);
        }

        internal static string ChairName(string chairID)
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("SELECT [ChairName] FROM [dbo].[tQueuingChairs] WHERE [ChairID] = @ChairID", connection))
                {
                    cmd.Parameters.AddWithValue("@ChairID", chairID);
                    return cmd.ExecuteScalar() as string;
                }
            }
        }

        private static void RemoveChair(string chairID)
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("DELETE FROM [dbo].[tQueuingChairs] WHERE [ChairID] = @ChairID", connection))
                {
                    cmd.Parameters.AddWithValue("@ChairID", chairID);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void EditedChairIsSavedByItselfAndARemovedChairIsDeletedAtOnce()
        {
            var chairID = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                var chair = TQueuingChair.NewTQueuingChair();
                chair.ChairID = chairID;
                chair.ChairName = "Test chair";
                chair.ChairColor = "Blue";
                chair.Save();

                var chairs = TQueuingChairList.GetByChairID(chairID);
                Assert.Single(chairs);
                chairs[0].ChairName = "Renamed chair";
                Assert.True(chairs.IsDirty);

                chairs.SaveItem(0);

                Assert.False(chairs.IsDirty);
                Assert.Equal("Renamed chair", ChairName(chairID));

                chairs.RemoveAt(0);

                Assert.Empty(chairs);
                Assert.Null(ChairName(chairID));
            }
            finally
            {
                RemoveChair(chairID);
            }
        }

        [Fact]
        public void RemovedChairWhoseKeyWasEditedDeletesItsOwnRow()
        {
            var chairID = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var otherID = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                foreach (var id in new[] { chairID, otherID })
                {
                    var chair = TQueuingChair.NewTQueuingChair();
                    chair.ChairID = id;
                    chair.ChairName = "Test chair";
                    chair.ChairColor = "Blue";
                    chair.Save();
                }

                var chairs = TQueuingChairList.GetByChairID(chairID);
                // The key is edited to another chair's, not saved, and the chair is removed.
                chairs[0].ChairID = otherID;
                chairs.RemoveAt(0);

                Assert.Null(ChairName(chairID));
                Assert.Equal("Test chair", ChairName(otherID));
            }
            finally
            {
                RemoveChair(chairID);
                RemoveChair(otherID);
            }
        }
    }
}
