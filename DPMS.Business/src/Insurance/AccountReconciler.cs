/*
 * Reconciles insurance balances for families, either one family or in bulk over a list of family
 * IDs read from the database. For each family, ProcessFamily loads its financial info and skips
 * the family if any charge line has a credit balance. Otherwise it gathers every transaction that
 * still carries an insurance balance, runs Reconcile on each estimate built from them, and saves
 * the set only when it validates. The bulk path raises BeginProcessing once with the total, then
 * EntryProcessed after each family, using the _EntryCount field that OnBeginProcessing resets.
 * Construction requires a CARPENTER_0 credential.
 */
using Csla.Data;
using DPMS.Business.Financial;
using DPMS.Business.Security;
using DPMS.Business.Treatment;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;

namespace DPMS.Business.Insurance
{
    public class AccountReconciler
    {
        #region Constructors

        /// <summary>
        /// The credential is only checked and is not kept; any other user level throws
        /// DPMSException before the object exists.
        /// </summary>
        public AccountReconciler(Credential User)
        {
            if (User.UserLevel != Userlevel.CARPENTER_0)
                throw new DPMSException("Auditor credentials required");
        }

        #endregion

        #region Private Members
        /// <summary>
        /// Zero-based counter for EntryProcessed, reset by OnBeginProcessing at the start of every
        /// bulk run.
        /// </summary>
        int _EntryCount;
        #endregion

        #region Public Methods

        /// <summary>
        /// Runs the same per-family steps as BulkReconcile for one family, without raising either
        /// progress event.
        /// </summary>
        public void ReconcileFamily(Int32 FamilyID, Int32? PatsNumber = null)
        {
            var stopWatch = new Stopwatch();
            stopWatch.Start();

            ProcessFamily(FamilyID);
        }

        private void ProcessFamily(Int32 familyID)
        {
            var finInfo = FinInfoFactory.Get(familyID, null);

            //SKIP all accounts that have credit balances
            if (finInfo.TxChgLines.Where(x => x.TxBalance < 0).Count() > 0)
            {
                // A single negative TxBalance on any charge line is enough to leave the whole
                // family untouched; the skip is only logged.
                LogManager.GetCurrentClassLogger().Info($"Account with credit balance (FamilyID): {finInfo.FamilyID}");
                return;
            }

            // Only charge lines whose insurance balance is nonzero, in either direction, take
            // part; a zero insurance balance leaves nothing to reconcile.
            var chgLines = finInfo.TxChgLines.Where(x => x.TxInsBalance != 0).ToList();

            //Also get deductible and other tx details
            var txDetails = finInfo.TxInsDetails.Where(x => x.InsBalance != 0).Select(x => x.TxNum).ToList();

            // Merging both sources can list a transaction twice, e.g. TxNum 5 with both a detail
            // balance and a charge-line balance; Distinct below collapses that to one entry, so
            // one estimate is built for it.
            txDetails.AddRange(chgLines.Select(x => x.TxNum));

            var ices = InsuranceCoverageEstimator.GetICEByTxList(TDentalTreatmentPlanList.GetByTxNumberArray(txDetails.Distinct().ToArray()), true);

            foreach (var ice in ices)
            {
                ice.Reconcile();
            }

            // Reconcile changes the estimates in memory only; if Validate returns false nothing is
            // saved, and the changes are dropped with the list.
            if (ices.Validate())
                ices.Save();
        }

        /// <summary>
        /// DoAll true reconciles every family the ageing query returns; false limits the run to the
        /// families billed for the fixed patient numbers below.
        /// </summary>
        public void BulkReconcile(bool DoAll)
        {
            int[] PatsNumbers = null;
            if (!DoAll)
                PatsNumbers = new int[] { 22095 };

            string SQL = String.Empty;
            if (PatsNumbers != null)
            {
                SQL = $"SELECT DISTINCT PatsBillPartyNumber AS 'FamilyID' FROM tPats WHERE patsNumber in ({String.Join(",", PatsNumbers)})";
            }
            else
            {
                // The ageing procedure runs before the tAgeing query is sent, so whatever it
                // writes is in place when the family list is read; the restricted path skips it.
                UpdateAgeing();
                
                // The join keeps only families with at least one patient who has a policy row;
                // DISTINCT removes repeats when several patients of one family match.
                SQL = "SELECT DISTINCT FamilyID " +
                       "FROM dbo.tAgeing age " +
              "INNER JOIN dbo.tInsurancePol pol " +
                     "ON age.PatientID = pol.PolPatientID ";
            }

            var FamilyIDs = new List<int>();
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand(SQL, connection))
                {                    
                    cmd.CommandType = CommandType.Text;

                    using (var reader = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            do
                            {
                                FamilyIDs.Add(reader.GetInt32("FamilyId"));

                            } while (reader.Read());
                        }
                    }
                }
            }

            // Raised once before the loop with the total, e.g. 3 families give TotalEntries 3 and
            // later EntryNumber 0, 1 and 2.
            OnBeginProcessing(FamilyIDs.Count);

            foreach (var FamilyID in FamilyIDs)
            {
                ProcessFamily(FamilyID);

                OnProcessedEntry();
            }
        }

        public event EventHandler<BeginProcessingEventArgs> BeginProcessing;
        public event EventHandler<EntryProcessedEventArgs> EntryProcessed;

        #endregion

        #region ADO Methods

        private void UpdateAgeing()
        {
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("usp_Update_Ageing_ByFamily", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@All", false);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        #endregion

        #region Private Methods

        private void OnBeginProcessing(int TotalEntries)
        {
            _EntryCount = 0;
            if (BeginProcessing != null)
                BeginProcessing(this, new BeginProcessingEventArgs { TotalEntries = TotalEntries });
        }

        /// <summary>
        /// _EntryCount advances only inside the subscriber check, so with no EntryProcessed handler
        /// the count stays at zero.
        /// </summary>
        private void OnProcessedEntry()
        {
            if (EntryProcessed != null)
                EntryProcessed(this, new EntryProcessedEventArgs { EntryNumber = _EntryCount++ });
        }
       
        #endregion
    }

    #region Event Classes

    public class BeginProcessingEventArgs : EventArgs
    {
        public int TotalEntries { get; set; }
    }

    public class EntryProcessedEventArgs : EventArgs
    {
        public int EntryNumber { get; set; }
    }

    #endregion
}
