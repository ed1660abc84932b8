using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ageing;
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Business.Personal.RecallNotification;
using DPMS.Business.Schedule;
using DPMS.Business.Treatment;
using Xunit;

namespace DPMS.Tests.Database
{
    /// <summary>
    /// The procedures of database/ read through the business classes that call them, on rows that
    /// carry the columns those classes once failed to read. Each test removes its rows again.
    /// </summary>
    public class ProcedureReaderTests : IDisposable
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms";

        private readonly List<string> _cleanup = new List<string>();
        private readonly int _patient;

        public ProcedureReaderTests()
        {
            ADOHelper.SetConnectionString(ConnectionString);
            _patient = Insert("INSERT INTO [dbo].[tPats] ([PatsLastName], [PatsFirstName], [PatsRecallOptions]) VALUES (@Last, 'Reader', NULL)",
                "tPats", "PatsNumber", "@Last", "Reader" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Execute("UPDATE [dbo].[tPats] SET [PatsBillPartyNumber] = @P0 WHERE [PatsNumber] = @P0", _patient);
            _cleanup.Add("DELETE FROM [dbo].[tAgeing] WHERE [PatientID] = " + _patient);
        }

        public void Dispose()
        {
            _cleanup.Reverse();
            foreach (var sql in _cleanup)
                Execute(sql);
        }

        /// <summary>Runs an INSERT with its parameters (name, value pairs) and returns the new row's key.</summary>
        private int Insert(string sql, string table, string key, params object[] parameters)
        {
            int id = Convert.ToInt32(Scalar(sql + "; SELECT CAST(SCOPE_IDENTITY() AS INT)", parameters));
            _cleanup.Add($"DELETE FROM [dbo].[{table}] WHERE [{key}] = {id}");
            return id;
        }

        /// <summary>Runs SQL whose parameters are @P0, @P1 … in order, or given as name, value pairs.</summary>
        internal static object Scalar(string sql, params object[] parameters)
        {
            using (var cn = new SqlConnection(ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    bool named = parameters.Length > 0 && parameters[0] is string s && s.StartsWith("@");
                    for (int i = 0; i < parameters.Length; i += named ? 2 : 1)
                    {
                        if (named)
                            cm.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
                        else
                            cm.Parameters.AddWithValue("@P" + i, parameters[i] ?? DBNull.Value);
                    }
                    return cm.ExecuteScalar();
                }
            }
        }

        private static void Execute(string sql, params object[] parameters)
        {
            Scalar(sql, parameters);
        }

        /// <summary>A claim of the patient with one procedure dated the way the claim filer writes it.</summary>
        private int NewClaim(DateTime procedureDate, short notPayableReason)
        {
            int claim = Insert("INSERT INTO [dbo].[tInsuranceInitialClaim] ([PatsNumber], [FilingDateTime], [PrimaryInsPol]) VALUES (@Pat, @Filed, 0)",
                "tInsuranceInitialClaim", "ClaimNumber", "@Pat", _patient, "@Filed", DateTime.Now);
            Insert("INSERT INTO [dbo].[tInsuranceInitialClaimDetails] ([ProcedureClaimNum], [ProcedureOrder], [ProcedureCode], [ProcedureAmount], " +
                   "[ProcedureDate], [AmtExpected], [NotPayableReason], [NotPayableComments]) VALUES (@Claim, 1, 'D0120', 50, @Date, 40, @Reason, 'none')",
                "tInsuranceInitialClaimDetails", "DetailID", "@Claim", claim, "@Date", procedureDate.ToShortDateString(), "@Reason", notPayableReason);
            return claim;
        }

        [Fact]
        public void Insurance_ReadsTheClaimLineAndItsProcedureDate()
        {
            var date = DateTime.Today.AddDays(-3);
            int claim = NewClaim(date, 0);

            var info = InsuranceInfo.GetNew(_patient, _patient);

            var line = Assert.Single(info.FamilyClaimLines);
            Assert.Equal(claim, line.ClaimNumber);
            Assert.Equal(1, line.SortRank);
            var detail = Assert.Single(info.FamilyClaimLineDetails);
            Assert.Equal(date, detail.TxDate);
        }

        [Fact]
        public void Financials_ReadTheNotPayableReasonAsItsText()
        {
            NewClaim(DateTime.Today, 2);

            var fin = FinInfoFactory.Get(_patient, _patient);

            Assert.Equal("Not Covered", Assert.Single(fin.TxInsDetails).NotPayableReason);
        }

        [Fact]
        public void LetterQueue_ReadsAQueuedLetter()
        {
            int order = Insert("INSERT INTO [dbo].[tLettersQueue] ([PatsNumber], [LetterID], [SendTo], [Printed], [Date]) VALUES (@Pat, 100, 'Patient', 0, @Now)",
                "tLettersQueue", "Order", "@Pat", _patient, "@Now", DateTime.Now);

            var queued = TLettersQueueInfoList.GetLettersQueueAll().Single(x => x.Order == order);

            Assert.Equal("0", queued.Printed);
            Assert.Equal("Postcard Recall Notification", queued.Lettername);
        }

        [Fact]
        public void CollectionsSnapshot_ReadsRowsNeverTagged()
        {
            Insert("INSERT INTO [dbo].[tAR] ([ARPatsNumber], [ARCode], [ARType], [ARAmount], [ARRecordDate], [ARReference]) VALUES (@Pat, 73, 1, 120, @Day, 'snapshot test')",
                "tAR", "ARTransNumber", "@Pat", _patient, "@Day", DateTime.Today.AddDays(-45));
            var header = AgeingCollectionsSnapshotHeader.TakeSnapshot("admin");
            _cleanup.Add("DELETE FROM [dbo].[tAgeingSnapshotHeader] WHERE [SnapshotID] = " + header.SnapshotID);
            _cleanup.Add("DELETE FROM [dbo].[tAgeingSnapshotDetail] WHERE [SnapshotID] = " + header.SnapshotID);

            var row = AgeingCollectionsSnapshotDetail.GetBySnapshotHeaderID(header.SnapshotID).Single(x => x.FamilyID == _patient);

            Assert.Equal(120m, row.Snapshot30Day);
            Assert.Equal(header.SnapshotDate, row.LastTagged);
        }

        [Fact]
        public void RecallNotifications_ReadADueRecall()
        {
            int recall = Insert("INSERT INTO [dbo].[tRecall] ([RecallPatsNumber], [RecallType], [RecallDate], [RecallMonths], [RecallEnabled]) VALUES (@Pat, 3, @Due, 6, 1)",
                "tRecall", "RecallRecord", "@Pat", _patient, "@Due", DateTime.Today.AddDays(5));

            var run = RecallNotifications.Get(RecallTypes.DENTAL, RecallListings.RECALL_RPT_FUTURE_WO_APPT, DateTime.Today, DateTime.Today.AddDays(30), false);

            var notification = run.Notifications.Single(x => x.RecallRecord == recall);
            Assert.Equal(_patient, notification.PatsNumber);
            Assert.Equal(_patient, notification.BillPartyNumber);
            Assert.Equal((int)RecallActions.RECALL_ACTION_NO_DEFAULT, notification.DefaultAction);
            Assert.Null(notification.LastKeptAppt);
        }

        [Fact]
        public void ResolveTreatments_ListsTreatmentTheListCanRead()
        {
            int appt = Insert("INSERT INTO [dbo].[tAppt] ([PatsNumber], [dtappt], [minutes], [chairid], [statcd], [taskcd]) VALUES (@Pat, @When, 30, 1, 0, 34)",
                "tAppt", "apptid", "@Pat", _patient, "@When", DateTime.Today.AddHours(9));
            const string tx = "INSERT INTO [dbo].[tDentalTreatmentPlan] ([TxPatsNumber], [TxProcNumber], [TxStatus], [TxApptID], [TxDate], [TxCompletionDate], [TxAmount]) " +
                              "VALUES (@Pat, 6, @Status, @Appt, @Day, @Done, 120)";
            int scheduled = Insert(tx, "tDentalTreatmentPlan", "TxNumber", "@Pat", _patient, "@Status", 2, "@Appt", appt, "@Day", DateTime.Today, "@Done", null);
            int planned = Insert(tx, "tDentalTreatmentPlan", "TxNumber", "@Pat", _patient, "@Status", 0, "@Appt", appt, "@Day", DateTime.Today, "@Done", null);

            var list = TDentalTreatmentPlanList.GetUnresolvedTreatment();

            Assert.Contains(list, x => x.TxNumber == planned);
            Assert.Contains(list, x => x.TxNumber == scheduled);
            Assert.Contains(TDentalUnresolvedTreatmentInfoList.GetUnresolvedTreatment(), x => x.TxNumber == scheduled);
        }

        [Fact]
        public void WaitingList_KeepsEntriesPlacedFromTheStartDate()
        {
            const string entry = "INSERT INTO [dbo].[tNeedsAppt] ([NeedsApptPatsNumber], [NeedsApptNumber], [NeedsApptDate], [NeedsApptPending], [NeedsApptTaskCode]) VALUES (@Pat, @N, @Placed, 1, 34)";
            Execute(entry, "@Pat", _patient, "@N", 1, "@Placed", DateTime.Today.AddDays(-10));
            Execute(entry, "@Pat", _patient, "@N", 2, "@Placed", DateTime.Now);
            _cleanup.Add("DELETE FROM [dbo].[tNeedsAppt] WHERE [NeedsApptPatsNumber] = " + _patient);

            var mine = WaitingListItemList.Get(DateTime.Today).WaitingListItems.Where(x => x.Number == _patient).ToList();

            Assert.Equal(2, Assert.Single(mine).NeedsApptNumber);
        }

        [Fact]
        public void Ageing_AsOfToday_CountsTodaysCharges()
        {
            Insert("INSERT INTO [dbo].[tAR] ([ARPatsNumber], [ARCode], [ARType], [ARAmount], [ARRecordDate], [ARReference]) VALUES (@Pat, 73, 1, 75, @When, 'ageing test')",
                "tAR", "ARTransNumber", "@Pat", _patient, "@When", DateTime.Today.AddHours(10));

            var ageing = AgeingUtilityInfoList.GetAgeing(DateTime.Today);

            Assert.Equal(75m, ageing.Single(x => x.PatientID == _patient).Current);
        }

        [Fact]
        public void InsuranceCheckReapplier_OpenedAgain_LeavesTheDetailLinesBalance()
        {
            int tx = Insert("INSERT INTO [dbo].[tDentalTreatmentPlan] ([TxPatsNumber], [TxProcNumber], [TxStatus], [TxDate], [TxAmount]) VALUES (@Pat, 6, 1, @Day, 120)",
                "tDentalTreatmentPlan", "TxNumber", "@Pat", _patient, "@Day", DateTime.Today);
            int claim = NewClaim(DateTime.Today, 0);
            Execute("UPDATE [dbo].[tInsuranceInitialClaimDetails] SET [ProcedureTxNumber] = @P0 WHERE [ProcedureClaimNum] = @P1", tx, claim);
            Insert("INSERT INTO [dbo].[tAR] ([ARPatsNumber], [ARCode], [ARType], [ARAmount], [ARRecordDate], [ARReference]) VALUES (@Pat, 75, 1, -40, @Day, 'reapply test')",
                "tAR", "ARTransNumber", "@Pat", _patient, "@Day", DateTime.Today);
            var fin = FinInfoFactory.Get(_patient, _patient);
            var check = fin.FinLines.Single(l => l.ArCode == 75);
            var detail = Assert.Single(fin.TxInsDetails);

            new InsuranceCheckReapplier(check);
            decimal balance = detail.Balance;
            new InsuranceCheckReapplier(check);   // the reapply screen opened again on the same ledger

            Assert.Equal(balance, detail.Balance);
        }
    }
}
