using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Insurance;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using DPMS.Business.Services;
using DPMS.Business.Treatment;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Database
{
    /// <summary>
    /// The ledger's lines (usp_Financials_v6) beside the family's Due Now once a claim is filed and paid by its check and
    /// the patient's bank draft comes back as an EFT return; a card auto draft's pay type as the end of day lists it, and
    /// a draft due later left out; the Collections report's row of a family of two.
    /// </summary>
    [Collection("Libraries alone")]
    public class LedgerLineTests : IDisposable
    {
        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        private readonly string _tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly TBillParty _family;
        private readonly System.Collections.Generic.List<TPat> _pats = new System.Collections.Generic.List<TPat>();
        private TPat _pat;
        private TInsuranceCarrier _carrier;
        private TInsurancePol _pol;

        public LedgerLineTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            _family = TBillParty.StartNewTBillParty("Lee", "Line" + _tag, "1 Main St", "Austin", "TX", "78701", "5125550100").Save();
            _pat = NewPatient("Ann");
        }

        public void Dispose()
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand(
                "DELETE FROM tArApplyTo WHERE AppToArTrans IN (SELECT ARTransNumber FROM tAR a JOIN tPats p ON p.PatsNumber = a.ARPatsNumber WHERE p.PatsBillPartyNumber = @Family); " +
                "DELETE FROM tARTxLookup WHERE TxNumber IN (SELECT TxNumber FROM tDentalTreatmentPlan t JOIN tPats p ON p.PatsNumber = t.TxPatsNumber WHERE p.PatsBillPartyNumber = @Family); " +
                "DELETE FROM tInsCheckUsers WHERE CheckID IN (SELECT CheckID FROM tInsChecks WHERE CheckNumber = @Check); DELETE FROM tInsCheckDetails WHERE CheckID IN (SELECT CheckID FROM tInsChecks WHERE CheckNumber = @Check); " +
                "DELETE FROM tInsChecks WHERE CheckNumber = @Check; " +
                "DELETE FROM tLetterLog WHERE EntityID IN (SELECT PatsNumber FROM tPats WHERE PatsBillPartyNumber = @Family); " +
                "DELETE FROM tInsLetterLog WHERE ClaimNumber IN (SELECT ClaimNumber FROM tInsuranceInitialClaim c JOIN tPats p ON p.PatsNumber = c.PatsNumber WHERE p.PatsBillPartyNumber = @Family); " +
                "DELETE FROM tInsuranceInitialClaimDetails WHERE ProcedureClaimNum IN (SELECT ClaimNumber FROM tInsuranceInitialClaim c JOIN tPats p ON p.PatsNumber = c.PatsNumber WHERE p.PatsBillPartyNumber = @Family); " +
                "DELETE FROM tInsuranceInitialClaim WHERE PatsNumber IN (SELECT PatsNumber FROM tPats WHERE PatsBillPartyNumber = @Family); " +
                "DELETE FROM tDentalTreatmentPlan WHERE TxPatsNumber IN (SELECT PatsNumber FROM tPats WHERE PatsBillPartyNumber = @Family); " +
                "DELETE FROM tAutoDraftTransactions WHERE AutoDraftHeaderNumber IN (SELECT AutoDraftHeaderNumber FROM tAutoDraftHeader WHERE BillPartyNumber = @Family); " +
                "DELETE FROM tAutoDraftDetails WHERE AutoDraftHeaderNumber IN (SELECT AutoDraftHeaderNumber FROM tAutoDraftHeader WHERE BillPartyNumber = @Family); " +
                "DELETE FROM tAutoDraftHeader WHERE BillPartyNumber = @Family; " +
                "DELETE FROM tAR WHERE ARPatsNumber IN (SELECT PatsNumber FROM tPats WHERE PatsBillPartyNumber = @Family); " +
                "DELETE FROM tAgeing WHERE FamilyID = @Family", cn))
            {
                cmd.Parameters.AddWithValue("@Family", _family.BillPartyNumber);
                cmd.Parameters.AddWithValue("@Check", "C" + _tag);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            if (_pol != null)
            {
                _pol.Delete(); _pol.Save();
                _carrier.Delete(); _carrier.Save();
            }
            foreach (var pat in _pats)
            {
                var saved = TPat.GetByPatsNumber(pat.PatsNumber);
                saved.Delete(); saved.Save();
            }
            _family.Delete(); _family.Save();
            ServiceLocator.ServiceProvider = _oldServices;
        }

        private TPat NewPatient(string first)
        {
            var pat = TPat.NewTPat();
            pat.PatsFirstName = first;
            pat.PatsLastName = _family.BillPartyLastName;
            pat.PatsBirthDate = new DateTime(1980, 1, 2);
            pat.PatsBillPartyNumber = _family.BillPartyNumber;
            _pats.Add(pat.Save());
            return _pats.Last();
        }

        [Fact]
        public void PaidClaim_AndReturnedDraft_LinesAgreeWithDueNow()
        {
            // File Insurance, as its window files the checked treatment (a code 78 line of the claim's total).
            var tx = FileClaimOfCompletedTreatments(300m).Single();
            int charge = FinInfoFactory.GetByPatient(_pat.PatsNumber).FinLines.Single(l => l.ArCode == 73).ArTransNumber;
            decimal expected = TInsuranceInitialClaimDetailList.GetByTxNumber(tx.TxNumber).Single().AmtExpected;

            // Post Check for what the claim expects, as the insurance check window posts it.
            var check = InsuranceCheck.StartNewCheck(expected, DateTimer.Today, "C" + _tag, Credential.SystemUser);
            check.CarrierID = _carrier.CarrierID;
            check.LoadPatient(_pat.PatsNumber);
            check.SearchResults.Single().Included = true;
            check.SaveCheck();
            check.AddDetailsToCheck(true);
            check.PostCheck();

            // The patient's part by bank draft, applied to the treatment; the end of day's EFT returns then turn it back.
            var draft = TAR.Factory.StartNewCore(CodeType.NEW_ACH_TRANSACTION_DENTAL_80, 1, Credential.SystemUser);
            draft.ARPatsNumber = _pat.PatsNumber; draft.ARAmount = expected - 300m;
            draft = draft.Save();
            var applier = new PaymentApplier(draft);
            applier.AddApplyTo(draft.ARAmount, tx.TxNumber, charge);
            applier.Apply(draft);
            var store = new DPMS.Tests.Libraries.EftReturnTests.MemoryDocumentStore();
            store.Files[Path.Combine("eftreturns", TConfig.Current.OfficeId + "_" + draft.ARTransNumber + ".xml")] = new byte[0];
            ServiceLocator.ServiceProvider = new ServiceCollection().AddSingleton<IDocumentFileService>(store).BuildServiceProvider();
            Assert.True(EODEFTTransInserter.Process(_pat.PatsNumber, 9001, draft.ARTransNumber, 300m - expected, Credential.SystemUser, "eftreturns"));

            var fin = FinInfoFactory.GetByPatient(_pat.PatsNumber);
            var claimLine = fin.FinLines.Single(l => l.ArCode == 78);
            Assert.Equal(new[] { 0m, 0m, 0m }, new[] { claimLine.ChgBalance, claimLine.FamBalance, claimLine.InsBalance });
            decimal dueNow = fin.FamilyAgeLines.Single(a => a.LineLabel == "Family").DueNow;
            Assert.Equal(300m - expected, dueNow);
            Assert.Equal(new[] { dueNow, dueNow }, new[] { fin.FinLines.Sum(l => l.ChgBalance), fin.FinLines.Sum(l => l.FamBalance) });
        }

        [Fact]
        public void ClaimOfElevenTreatments_BooksEachClaimWithItsOwnTreatments()
        {
            // File Insurance with all eleven checked: a claim holds ten lines, so two claims are filed.
            FileClaimOfCompletedTreatments(Enumerable.Repeat(100m, 11).ToArray());

            var claimLines = TARList.Get(new TARCriteria { ARPatsNumber = _pat.PatsNumber }).Where(t => t.ARCode == 78).ToList();
            Assert.Equal(2, claimLines.Count);
            Assert.Equal(1100m, claimLines.Sum(t => t.ARAmount));
        }

        /// <summary>Completes a treatment of each amount for the patient, gives the patient a policy, and files
        /// insurance with every treatment checked, as the File Insurance window does; returns the treatments.</summary>
        private TDentalTreatmentPlan[] FileClaimOfCompletedTreatments(params decimal[] amounts)
        {
            var txs = amounts.Select(amount =>
            {
                var tx = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
                tx.TxPatsNumber = _pat.PatsNumber; tx.TxProcNumber = 6; tx.TxStatus = 0; tx.TxDate = DateTimer.Today; tx.TxAmount = amount; tx.TxProvider = 1;
                return tx.Save();
            }).ToArray();
            TreatmentResolver.Resolve(_pat.PatsNumber, txs, TreatmentResolver.TxStatus.STATUS_COMPLETED);
            _pol = DPMS.Tests.Reports.ReportFiguresTests.NewPolicy(ref _pat, _tag, out _carrier);
            TInsuranceCarrierList.RefreshCache();
            var claimInfo = new ClaimInfo(_pol, _pat);
            claimInfo.SetTreatments(ClaimFiler.GetFileableTreatmentsByPolicy(_pol));
            claimInfo.ClaimViews.ForEach(v => v.Selected = true);
            new ClaimFiler(claimInfo).FileClaim();
            return txs;
        }

        /// <summary>A draft due today from an account on file (AutoDraftType 2 a card, 1 a bank account), as the Auto Draft dialog leaves it.</summary>
        private int NewAutoDraft(int autoDraftType)
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand("INSERT INTO tAutoDraftHeader (BillPartyNumber, AutoDraftType, AccountActive, NameOnAccount, InstitutionName, " +
                "CreditCardNumber, CreditCardLastFour, CreditCardExpireDate, CreditCardType, EFTRoutingNumber, EFTAccountNumber, EFTLastFour, UserID, OfficeID) " +
                "VALUES (@Family, @Type, 1, 'Ann Lee', '798870939', '4XXXXXXXXXXX1111', '1111', '1230', 3, '111000025', '123456789', '6789', 'admin', @Office)", cn))
            {
                cmd.Parameters.AddWithValue("@Family", _family.BillPartyNumber);
                cmd.Parameters.AddWithValue("@Type", autoDraftType);
                cmd.Parameters.AddWithValue("@Office", TConfig.Current.OfficeId);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            return NewDraftDue(DateTimer.Today);
        }

        /// <summary>A draft from the family's one account on file, due on the day given.</summary>
        private int NewDraftDue(DateTime recordDate)
        {
            var due = DPMS.Business.Financial.Payments.PostDatedPayment.NewPostDatedPayment(_pat.PatsNumber);
            due.SelectedAutoDraftHeader = due.AutoPayAccounts.Single();
            due.ARRecordDate = recordDate;
            due.NonFinAmt = -25m;
            due.EditingUser = Credential.SystemUser;
            return due.Save().ARTransNumber;
        }

        [Fact]
        public void CardAutoDraft_IsListedAsACard()
        {
            int draft = NewAutoDraft(2);

            // To Do > Mid Day > Auto Drafts.
            Assert.Equal("Post-dated Credit Card", TARGetAutoDraftInfoList.GetAutoDraftsNotPosted().Single(d => d.ARTransNumber == draft).PayTypeDesc);
        }

        [Fact]
        public void BankAutoDraft_OnceProcessed_LeavesTheList()
        {
            int draft = NewAutoDraft(1);
            Assert.Equal("Post-dated Bank Account", TARGetAutoDraftInfoList.GetAutoDraftsNotPosted().Single(d => d.ARTransNumber == draft).PayTypeDesc);

            // Mid Day > Auto Drafts > Process posts the ACH payment and links it as an auto draft.
            Assert.Equal("ACH Posted!", AutoPaymentProcessor.Process(draft, Credential.SystemUser));
            Assert.Contains(TARList.Get(new TARCriteria { ARPatsNumber = _pat.PatsNumber }), t => t.ARCode == (int)CodeType.NEW_ACH_TRANSACTION_DENTAL_80);

            // End of Day > Process Auto Drafts lists neither the draft nor the payment it posted.
            Assert.DoesNotContain(TARGetAutoDraftInfoList.GetAutoDraftsNotPosted(), d => d.ARPatsNumber == _pat.PatsNumber);
        }

        [Fact]
        public void AutoDraftDueLater_IsNotListedBeforeItsDay()
        {
            int dueToday = NewAutoDraft(1);
            NewDraftDue(DateTimer.Today.AddMonths(1));

            // Mid Day > Auto Drafts, and End of Day's Process Auto Drafts, list only the draft due today.
            Assert.Equal(new[] { dueToday }, TARGetAutoDraftInfoList.GetAutoDraftsNotPosted().Where(d => d.ARPatsNumber == _pat.PatsNumber).Select(d => d.ARTransNumber));
        }

        [Fact]
        public void CollectionsReport_GivesOneRowForAFamilyOfTwo()
        {
            foreach (var charged in new[] { Tuple.Create(_pat, 40m), Tuple.Create(NewPatient("Bo"), 25.5m) })
            {
                var charge = TAR.Factory.StartNewCore(CodeType.NEW_DENTAL_CODE_CHARGE_73, 1, Credential.SystemUser);
                charge.ARPatsNumber = charged.Item1.PatsNumber;
                charge.ARAmount = charged.Item2;
                charge.Save();
            }
            // Reports > Financial > Collections brings the ageing up to date first.
            new AgeingUpdater().UpdateAgeing();
            using (var window = new DPMS.Reports.Forms.frmAccountsReceivableReport())
            using (var report = window.GetReport())
            {
                report.CreateDocument();
                var rows = string.Join("\n", report.Pages.Select(p => p.GetText())).Split(new[] { "Line" + _tag }, StringSplitOptions.None).Skip(1);
                Assert.StartsWith(", Lee\n65.50\n65.50", Assert.Single(rows));
            }
        }
    }
}
