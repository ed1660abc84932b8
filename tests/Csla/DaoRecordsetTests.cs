// Tests of DAO, the Access-style recordsets the program opens over its database.
using System;
using System.Data.SqlClient;
using DAO;
using DPMS.Business;
using Xunit;

namespace DPMS.Tests.Csla
{
    /// <summary>A snapshot recordset over a SELECT walks the rows in order and ends at EOF.</summary>
    public class DaoRecordsetTests
    {
        public DaoRecordsetTests()
        {
            ADOHelper.SetConnectionString(PayorSaveTests.ConnectionString);
        }

        private static void InsertPayor(string name)
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("INSERT INTO [dbo].[tPayor] ([PayerName], [State]) VALUES (@PayerName, 'NY')", connection))
                {
                    cmd.Parameters.AddWithValue("@PayerName", name);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private static void RemovePayors(string prefix)
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("DELETE FROM [dbo].[tPayor] WHERE [PayerName] LIKE @Prefix", connection))
                {
                    cmd.Parameters.AddWithValue("@Prefix", prefix + "%");
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void SnapshotRecordsetWalksTheSelectedRowsInOrder()
        {
            var prefix = "CslaDao" + Guid.NewGuid().ToString("N").Substring(0, 10);
            InsertPayor(prefix + " B");
            InsertPayor(prefix + " A");
            try
            {
                var rs = new DAO.Database().OpenRecordset(
                    "SELECT [PayerName], [State] FROM [dbo].[tPayor] WHERE [PayerName] LIKE '" + prefix + "%' ORDER BY [PayerName]",
                    RecordsetTypeEnum.dbOpenSnapshot, null, null);

                Assert.Equal(2, rs.RecordCount);
                Assert.False(rs.EOF);
                Assert.Equal(prefix + " A", rs.Fields["PayerName"].Value);
                Assert.Equal("NY", rs.Fields["state"].Value);
                rs.MoveNext();
                Assert.Equal(prefix + " B", rs.Fields["PayerName"].Value);
                rs.MoveNext();
                Assert.True(rs.EOF);
            }
            finally
            {
                RemovePayors(prefix);
            }
        }

        [Fact]
        public void AddNewAfterASeek_SavesANewRowAndLeavesTheLoadedOne()
        {
            var prefix = "D" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                var chair = DPMS.Business.Queuing.TQueuingChair.NewTQueuingChair();
                chair.ChairID = prefix + "A";
                chair.ChairName = "Kept chair";
                chair.ChairColor = "Blue";
                chair.Save();

                var rs = new DAO.Database().OpenRecordset("tQueuingChairs");
                rs.Index = "PrimaryKey";
                rs.Seek(">=", prefix + "A");
                Assert.Equal(prefix + "A", rs.Fields["ChairID"].Value);

                rs.AddNew();
                rs.Fields["ChairID"].Value = prefix + "B";
                rs.Fields["ChairName"].Value = "New chair";
                rs.Fields["ChairColor"].Value = "Red";
                rs.Update();

                Assert.Equal("Kept chair", DynamicListTests.ChairName(prefix + "A"));
                Assert.Equal("New chair", DynamicListTests.ChairName(prefix + "B"));
            }
            finally
            {
                using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
                {
                    connection.Open();
                    using (var cmd = new SqlCommand("DELETE FROM [dbo].[tQueuingChairs] WHERE [ChairID] LIKE @Prefix", connection))
                    {
                        cmd.Parameters.AddWithValue("@Prefix", prefix + "%");
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        private static void Execute(string sql, object id)
        {
            using (var connection = new SqlConnection(PayorSaveTests.ConnectionString))
            using (var cmd = new SqlCommand(sql, connection))
            {
                connection.Open();
                cmd.Parameters.AddWithValue("@Id", id ?? "");
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void NextCustomFieldAndOptionIds_FollowTheLastKeyOfTheOffice()
        {
            DPMS.UI.Global.OfficeID = "1";
            string field = null, option = null;
            try
            {
                field = DPMS.UI.mdlCustomDataDesign.GetNextCustomFieldID();
                Execute("INSERT INTO tCustomDataDesign (FieldID, Caption, OfficeID) VALUES (@Id, 'DAO next id', 1)", field);
                option = DPMS.UI.mdlCustomDataDesign.GetNextCustomOptionID();
                Execute("INSERT INTO tCustomDataOptions (OptionID, OptionDesc, OfficeID) VALUES (@Id, 'DAO next id', 1)", option);

                Assert.Equal(long.Parse(field) + 1, long.Parse(DPMS.UI.mdlCustomDataDesign.GetNextCustomFieldID()));
                Assert.Equal(long.Parse(option) + 1, long.Parse(DPMS.UI.mdlCustomDataDesign.GetNextCustomOptionID()));
            }
            finally
            {
                Execute("DELETE FROM tCustomDataDesign WHERE FieldID = @Id", field);
                Execute("DELETE FROM tCustomDataOptions WHERE OptionID = @Id", option);
            }
        }

        [Fact]
        public void CustomReferralCombo_ShowsTheDescriptions()
        {
            string description = "Referral " + Guid.NewGuid().ToString("N").Substring(0, 10);
            Execute("INSERT INTO tRefsCustom (RefDescription, RefActive) VALUES (@Id, 1)", description);
            try
            {
                var combo = new System.Windows.Forms.ComboBox();
                DPMS.UI.mdlReferral.LoadCustomRefCombo(combo, 0);
                int index = -1;
                for (int i = 0; i < combo.Items.Count; i++)
                    if (combo.GetItemText(combo.Items[i]) == description)
                        index = i;
                Assert.NotEqual(-1, index);
                combo.SelectedIndex = -1;
                DPMS.UI.mdlReferral.SetCustomRefCombo(combo, ((DPMS.UI.clsComboBoxItem)combo.Items[index]).ID);
                Assert.Equal(index, combo.SelectedIndex);
            }
            finally
            {
                Execute("DELETE FROM tRefsCustom WHERE RefDescription = @Id", description);
            }
        }

        [Fact]
        public void GetUserAccess_ReadsTheUsersPrescriptionFlags()
        {
            var user = "dao" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Execute("INSERT INTO tUsers (UserID, UserLevel, AllowPrintPrescription, AllowDeletePrescription, AllowEditPrescription) VALUES (@Id, 3, 1, 0, 1)", user);
            try
            {
                bool print = false, delete = true, edit = false;
                DPMS.UI.mdlShared.GetUserAccess(user, ref print, ref delete, ref edit);
                Assert.Equal(new[] { true, false, true }, new[] { print, delete, edit });
            }
            finally
            {
                Execute("DELETE FROM tUsers WHERE UserID = @Id", user);
            }
        }

        [Fact]
        public void SnapshotRecordsetOverNoRowsStartsAtEofAndReportsNoMatch()
        {
            var rs = new DAO.Database().OpenRecordset(
                "SELECT [PayerName] FROM [dbo].[tPayor] WHERE [PayerName] = 'CslaDao no such payor " + Guid.NewGuid().ToString("N") + "'",
                RecordsetTypeEnum.dbOpenSnapshot, null, null);

            Assert.True(rs.EOF);
            Assert.True(rs.NoMatch);
            Assert.Equal(0, rs.RecordCount);
        }

        [Fact]
        public void TableRecordset_RecordCount_CountsTheRecordsTheSeekFound()
        {
            var id = "D" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var chair = DPMS.Business.Queuing.TQueuingChair.NewTQueuingChair();
            chair.ChairID = id + "A";
            chair.ChairName = "Counted chair";
            chair.ChairColor = "Blue";
            chair.Save();
            try
            {
                var rs = new DAO.Database().OpenRecordset("tQueuingChairs");
                rs.Index = "PrimaryKey";
                rs.Seek("=", id + "A");
                Assert.Equal(1, rs.RecordCount);
                rs.Seek("=", id + "B");
                Assert.Equal(0, rs.RecordCount);
            }
            finally
            {
                Execute("DELETE FROM tQueuingChairs WHERE ChairID = @Id", id + "A");
            }
        }
    }
}
