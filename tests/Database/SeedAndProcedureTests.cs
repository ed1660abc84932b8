using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Caching.Digest;
using DPMS.Business.Financial;
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Business.Personal;
using DPMS.Business.Queuing;
using DPMS.Business.Schedule;
using DPMS.Business.Schedule.Controllers;
using DPMS.Business.Services;
using DPMS.Business.Services.Statements;
using DPMS.Business.Treatment;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Database
{
    /// <summary>
    /// Rows the program writes or reads that database/ seeds or returns, read back through the
    /// program's classes: the ledger, claims, the waiting list, the letter queue, unresolved
    /// treatment and statements. Each test removes its rows again.
    /// </summary>
    public class SeedAndProcedureTests : IDisposable
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms";

        private readonly List<string> _cleanup = new List<string>();
        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        private readonly int _patient;

        public SeedAndProcedureTests()
        {
            ADOHelper.SetConnectionString(ConnectionString);
            _patient = Insert("tPats", "PatsNumber", "INSERT INTO [dbo].[tPats] ([PatsLastName], [PatsFirstName]) VALUES (@P0, 'Seed')",
                "Seed" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Execute("UPDATE [dbo].[tPats] SET [PatsBillPartyNumber] = @P0 WHERE [PatsNumber] = @P0", _patient);
        }

        public void Dispose()
        {
            _cleanup.Reverse();
            foreach (var sql in _cleanup)
                Execute(sql, _patient);
            ServiceLocator.ServiceProvider = _oldServices;
        }

        /// <summary>Runs an INSERT whose parameters are @P0, @P1 … and returns the new row's key, deleted again at the end.</summary>
        private int Insert(string table, string key, string sql, params object[] parameters)
        {
            int id = Convert.ToInt32(Execute(sql + "; SELECT CAST(SCOPE_IDENTITY() AS INT)", parameters));
            _cleanup.Add($"DELETE FROM [dbo].[{table}] WHERE [{key}] = {id}");
            return id;
        }

        private static object Execute(string sql, params object[] parameters)
        {
            using (var cn = new SqlConnection(ConnectionString))
            using (var cm = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < parameters.Length; i++)
                    cm.Parameters.AddWithValue("@P" + i, parameters[i] ?? DBNull.Value);
                cn.Open();
                return cm.ExecuteScalar();
            }
        }

        /// <summary>A ledger line of the patient (the test's own by default), yesterday unless a time is given.</summary>
        private int Line(int code, int type, decimal amount, DateTime? when = null, int? patient = null)
        {
            return Insert("tAR", "ARTransNumber", "INSERT INTO [dbo].[tAR] ([ARPatsNumber], [ARCode], [ARType], [ARAmount], [ARRecordDate], [ARSystemDate], [ARReference]) " +
                "VALUES (@P0, @P1, @P2, @P3, @P4, @P4, 'seed test')", patient ?? _patient, code, type, amount, when ?? DateTime.Today.AddDays(-1));
        }

        [Fact]
        public void Ledger_OfAFamilyWithADoctorDiscountAndAnEftReturn_Opens()
        {
            Line(73, 1, 200m);
            Line((int)CodeType.NEW_DISCOUNT_3, 3, -50m);
            Line((int)CodeType.NEW_NSF_REVERSAL_17, 0, 30m);

            var fin = FinInfoFactory.Get(_patient, _patient);

            Assert.Equal(new[] { "Dental Code Charge", "Discount", "NSF Reversal" }, fin.FinLines.Select(l => l.CodeDesc));
        }

        [Fact]
        public void FamilyAgeing_LeavesOutAFiledClaimLine()
        {
            Line(73, 1, 200m);
            Line((int)CodeType.NEW_INS_DENTAL_CLAIM_78, 1, 140m);

            var family = FinInfoFactory.Get(_patient, _patient).FamilyAgeLines.Single(l => l.LineLabel == "Family");

            Assert.Equal(200m, family.Bucket00 + family.Bucket30 + family.Bucket60 + family.Bucket90 + family.Bucket120);
        }

        [Fact]
        public void Claim_OfAnInsuredPatientsFilling_ExpectsTheBasicCoverage()
        {
            int carrier = Insert("tInsuranceCarrier", "CarrierID", "INSERT INTO [dbo].[tInsuranceCarrier] ([CarrierName]) VALUES ('Seed Carrier')");
            int policy = Insert("tInsurancePol", "PolicyID", "INSERT INTO [dbo].[tInsurancePol] ([PolPatientID], [PolCarrierID], [PolPrimary], [PolStatus]) VALUES (@P0, @P1, 1, @P2)",
                _patient, carrier, (int)InsPolStatus.INS_STATUS_ACTIVE);
            Execute("UPDATE [dbo].[tPats] SET [PatsPrimaryInsPolID] = @P1 WHERE [PatsNumber] = @P0", _patient, policy);
            var tx = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
            tx.TxPatsNumber = _patient;
            tx.TxDate = DateTime.Today;
            tx.TxProcNumber = 6;   // D2140, a one-surface filling: basic
            tx.TxAmount = 120m;
            tx = tx.Save();
            _cleanup.Add("DELETE FROM [dbo].[tDentalTreatmentPlan] WHERE [TxNumber] = " + tx.TxNumber);

            var estimate = InsuranceCoverageEstimator.GetICEByTxList(new[] { tx }).Single();

            Assert.Equal(96m, estimate.Single(l => l.Policy.PolicyID == policy).AmountExpected);   // 80 % of 120
        }

        [Fact]
        public void Estimate_OfAPolicyWhoseCarrierIsMissing_FailsInsteadOfComingBackHalfBuilt()
        {
            int policy = Insert("tInsurancePol", "PolicyID", "INSERT INTO [dbo].[tInsurancePol] ([PolPatientID], [PolCarrierID], [PolPrimary], [PolStatus]) VALUES (@P0, -1, 1, @P1)",
                _patient, (int)InsPolStatus.INS_STATUS_ACTIVE);
            Execute("UPDATE [dbo].[tPats] SET [PatsPrimaryInsPolID] = @P1 WHERE [PatsNumber] = @P0", _patient, policy);
            var tx = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
            tx.TxPatsNumber = _patient;
            tx.TxDate = DateTime.Today;
            tx.TxProcNumber = 6;
            tx.TxAmount = 120m;
            tx = tx.Save();
            _cleanup.Add("DELETE FROM [dbo].[tDentalTreatmentPlan] WHERE [TxNumber] = " + tx.TxNumber);

            Assert.Throws<InvalidOperationException>(() => InsuranceCoverageEstimator.GetICEByTxList(new[] { tx }));
        }

        [Fact]
        public void NeedsAppointmentList_ForTheScheduler_HasThePatientOfACancelledAppointment()
        {
            Insert("tAppt", "apptid", "INSERT INTO [dbo].[tAppt] ([dtappt], [chairid], [PatsNumber], [taskcd], [minutes], [statcd]) VALUES (@P0, 1, @P1, 2, 30, @P2)",
                DateTime.Today.AddDays(2).AddHours(9), _patient, TAppt.SCHD_CELL_CANCELLED);
            Execute("INSERT INTO [dbo].[tNeedsAppt] ([NeedsApptPatsNumber], [NeedsApptNumber], [NeedsApptDate], [NeedsApptPending]) VALUES (@P0, 0, @P1, 1)",
                _patient, DateTime.Today);
            _cleanup.Add("DELETE FROM [dbo].[tNeedsAppt] WHERE [NeedsApptPatsNumber] = @P0");

            var list = WaitingListItemList.Get_ForScheduler(DateTime.Today).WaitingListItems;

            Assert.Contains(list, x => x.Number == _patient);
        }

        [Fact]
        public void SearchDigest_LoadsAQueueRowTakenOutOfTheQueue()
        {
            int appt = Insert("tAppt", "apptid", "INSERT INTO [dbo].[tAppt] ([dtappt], [chairid], [PatsNumber], [taskcd], [minutes], [statcd]) VALUES (@P0, 1, @P1, 2, 30, 0)",
                DateTime.Now, _patient);
            _cleanup.Add("DELETE FROM [dbo].[tQueuing] WHERE [ApptID] = " + appt);
            TQueuing.CreateNewTQueuing(TAppt.GetByApptid(appt), null);
            TQueuing.RemoveFromQueue(TQueuingList.GetByApptID(appt).Single());
            var digest = DigestManager.NewManager(new DigestDAL());

            digest.Refresh(new DigestCriteria { QueuingDigestFlag = true });

            Assert.Contains(digest._QueuingDigestBag, x => x.ApptID == appt);
        }

        [Fact]
        public void ConfirmationList_NamesEachBookingsStatus()
        {
            DateTime day = DateTime.Today.AddDays(3);
            foreach (var status in new[] { TAppt.ConfirmStatusEnum.Confirmed, TAppt.ConfirmStatusEnum.Not_Confirmed })
                Insert("tAppt", "apptid", "INSERT INTO [dbo].[tAppt] ([dtappt], [chairid], [PatsNumber], [taskcd], [minutes], [statcd], [ConfirmStatus]) VALUES (@P0, 1, @P1, 2, 30, 0, @P2)",
                    day.AddHours(9 + (int)status), _patient, (int)status);
            var list = new ConfirmApptController { StartDate = day, EndDate = day };

            list.Refresh();

            Assert.Equal(new[] { "Not Confirmed", "Confirmed" }, list.ConfirmApptInfo.ConfirmApptLines.Where(l => l.PatsNumber == _patient).Select(l => l.Confirmation));
        }

        [Fact]
        public void NewPatientQuestionnaire_AsksForTheReferral()
        {
            var questionnaire = new DPMS.UI.UserControls.PatientQuestionnaire();
            questionnaire.SetPatsNumber(TPat.GetByPatsNumber(_patient));
            var referral = questionnaire.Controls.Cast<System.Windows.Forms.Control>().SelectMany(c => c.Controls.Cast<System.Windows.Forms.Control>()).OfType<DPMS.UI.Referral>().Single();

            Assert.False(questionnaire.IsValid);
            referral.Answer = "4";   // Internet
            Assert.True(questionnaire.IsValid);
        }

        [Fact]
        public void LetterQueue_DeletesAQueuedLetter()
        {
            int order = Insert("tLettersQueue", "Order", "INSERT INTO [dbo].[tLettersQueue] ([PatsNumber], [LetterID], [SendTo], [Printed], [Date]) VALUES (@P0, 100, 'Patient', 0, @P1)",
                _patient, DateTime.Now);
            Assert.Contains(TLettersQueueInfoList.GetLettersQueueAll(), x => x.Order == order);

            TLettersQueueInfo.DeleteTLettersQueueInfo(order);

            Assert.Equal(0, Convert.ToInt32(Execute("SELECT COUNT(*) FROM [dbo].[tLettersQueue] WHERE [Order] = @P0", order)));
        }

        [Fact]
        public void Statement_RunningBalance_AddsTheLinesInTheOrderItShowsThem()
        {
            int family = Insert("tBillParty", "BillPartyNumber", "INSERT INTO [dbo].[tBillParty] ([BillPartyLastName], [BillPartyFirstName]) VALUES ('Seed', 'Stmt')");
            Execute("UPDATE [dbo].[tPats] SET [PatsBillPartyNumber] = @P1, [PatsFirstName] = 'Zed' WHERE [PatsNumber] = @P0", _patient, family);
            int amy = Insert("tPats", "PatsNumber", "INSERT INTO [dbo].[tPats] ([PatsLastName], [PatsFirstName], [PatsBillPartyNumber]) VALUES ('Seed', 'Amy', @P0)", family);
            DateTime yesterday = DateTime.Today.AddDays(-1);
            Line(73, 1, 320m, yesterday.AddDays(-1).AddHours(9));
            Line(73, 1, 85m, yesterday.AddHours(10));                              // Zed, at ten
            Line((int)CodeType.NEW_DENTAL_PAYMENT_74, 1, -105m, yesterday.AddHours(11), amy);
            Files.FileCabinetStorageTests.UseTheProgramsServicesAndStorage();
            var service = ServiceLocator.ServiceProvider.GetService<IStatementService>();

            var statement = service.ToStatementReportModel(service.GenerateStatements().Single(x => x.FamilyId == family));

            // Balance forward, then the day before yesterday, then yesterday's lines by patient.
            Assert.Equal(new[] { "0.00", "320.00", "215.00", "300.00" }, statement.Details.Select(d => d.Balance));
            Assert.StartsWith("Amy", statement.Details[2].Patient);
        }
    }
}
