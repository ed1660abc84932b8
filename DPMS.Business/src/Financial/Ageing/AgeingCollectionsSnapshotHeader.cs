/*
 * Reads and creates collections snapshot headers, each holding an ID, a date and a user ID,
 * through stored procedures whose first result table is mapped row by row by the DataRow
 * constructor. Listing all headers and fetching one share a procedure; fetching one only adds
 * @SnapshotHeaderID. Taking a snapshot passes the user ID and returns the first row sent back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business.CommandBase;
using System.Data;

namespace DPMS.Business.Financial.Ageing
{
    public class AgeingCollectionsSnapshotHeader
    {

        public int SnapshotID { get; set; }
        public DateTime SnapshotDate { get; set; }
        public string SnapshotUserID { get; set; }

        public AgeingCollectionsSnapshotHeader()
        {
        
        }
        
        /// <summary>
        /// Field&lt;T&gt; throws on DBNull for SnapshotID and SnapshotDate, so those columns must
        /// be non-null; a DBNull SnapshotUserID becomes null.
        /// </summary>
        public AgeingCollectionsSnapshotHeader(DataRow data)
        {
            this.SnapshotID = data.Field<int>("SnapshotID");
            this.SnapshotDate = data.Field<DateTime>("SnapshotDate");
            this.SnapshotUserID = data.Field<string>("SnapshotUserID");
        }

        #region Static Methods

        public static List<AgeingCollectionsSnapshotHeader> GetAllSnapshotHeaders()
        {
            SqlCommandPortal spCommand = new SqlCommandPortal(SqlCommandPortal.PortalOutputType.DataSet, CommandType.StoredProcedure,
                "usp_AgeingUtility_Collections_GetSnapshotHeaders");

            using (var ds = spCommand.Execute() as DataSet)
            {
                var dsNew = ds.Copy();
                return new List<AgeingCollectionsSnapshotHeader>(dsNew.Tables[0].AsEnumerable().Select(row => new AgeingCollectionsSnapshotHeader(row)));
            }
        }

        /// <summary>
        /// Returns the first header row the procedure sends back, or null when its first result
        /// table is empty.
        /// </summary>
        public static AgeingCollectionsSnapshotHeader TakeSnapshot(string UserID)
        {
            SqlCommandPortal spCommand = new SqlCommandPortal(SqlCommandPortal.PortalOutputType.DataSet, CommandType.StoredProcedure,
                "usp_AgeingUtility_Collections_TakeSnapshot");

            spCommand.CommandParameters.Add("@UserID", UserID);

            DataSet fullDS;
            using (var ds = spCommand.Execute() as DataSet)
            {
                fullDS = ds.Copy();
            }
            if (fullDS.Tables[0].AsEnumerable().Any())
            {
                return new List<AgeingCollectionsSnapshotHeader>(fullDS.Tables[0].AsEnumerable().Select(row => new AgeingCollectionsSnapshotHeader(row))).First();
            }
            return null;
        }

        /// <summary>
        /// FirstOrDefault yields null when no header row comes back for ID.
        /// </summary>
        public static AgeingCollectionsSnapshotHeader GetSnapshotHeader(int ID)
        {
            SqlCommandPortal spCommand = new SqlCommandPortal(SqlCommandPortal.PortalOutputType.DataSet, CommandType.StoredProcedure,
                "usp_AgeingUtility_Collections_GetSnapshotHeaders");

            spCommand.CommandParameters.Add("@SnapshotHeaderID", ID);

            using (var ds = spCommand.Execute() as DataSet)
            {
                var dsNew = ds.Copy();
                return new List<AgeingCollectionsSnapshotHeader>(dsNew.Tables[0].AsEnumerable().Select(row => new AgeingCollectionsSnapshotHeader(row))).FirstOrDefault();
            }
        }
        #endregion
    }
}
