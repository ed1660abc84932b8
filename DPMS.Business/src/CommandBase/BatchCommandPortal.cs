/*
 * Runs data-access commands through the CSLA data portal. BatchCommandPortal gathers many lookups
 * into one trip: the caller sets criteria and flags, calls Execute, and reads the filled lists
 * from the returned object. Some lists feed later ones: TAR rows give patient numbers, policy IDs
 * and transaction numbers, patient rows give bill-party numbers, and policy rows give carrier IDs,
 * so the order of steps in DataPortal_Execute matters. LogUserEvents writes one event row through
 * a stored procedure on its own connection. SimpleCommandPortal<T> runs any delegate with an
 * argument inside the data portal and can hand back its result.
 */
using Csla;
using Csla.Data;
using DPMS.Business.Financial;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Business.Queuing;
using DPMS.Business.Schedule;
using DPMS.Business.Treatment;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DPMS.Business.CommandBase {
    [Serializable]
    public class BatchCommandPortal : CommandBase<BatchCommandPortal> {
        #region "props/fields"

        /// <summary>
        /// When set, TARList is loaded first, and the UseTar... and ReturnApplyTo... flags draw
        /// their keys from it.
        /// </summary>
        public TARCriteria TarCriteria { get; set; }
        public TARList TARList { get; private set; }

        public Boolean ReturnApplyToCharges { get; set; }
        public TArApplyToList ApplyToCharges { get; private set; }

        public Boolean ReturnApplyToPayments { get; set; }
        public TArApplyToList ApplyToPayments { get; private set; }

        /// <summary>
        /// When true, PatCriteria is ignored and patients are loaded by the ARPatsNumber values of
        /// TARList. TarCriteria must then be set too, because this branch reads TARList with no
        /// null check.
        /// </summary>
        public Boolean UseTarForPats { get; set; }
        public TPatCriteria PatCriteria { get; set; }
        public TPatList PatList { get; private set; }

        /// <summary>
        /// When true and PatList was loaded, bill parties come from the patients' bill-party
        /// numbers. BillPartyCriteria is used only when the flag is false or PatList is null.
        /// </summary>
        public Boolean UsePatsForBillParty { get; set; }
        public TBillPartyCriteria BillPartyCriteria { get; set; }
        public TBillPartyList BillPartyList { get; private set; }

        /// <summary>
        /// Same pattern as UsePatsForBillParty: policy IDs come from TARList, with PolicyCriteria
        /// as the fallback.
        /// </summary>
        public Boolean UseTarForPolicies { get; set; }
        public TInsurancePolCriteria PolicyCriteria { get; set; }
        public TInsurancePolList PolicyList { get; private set; }

        /// <summary>
        /// Chains on PolicyList. If policies were loaded by IDs from the TAR rows, carriers follow
        /// the same chain.
        /// </summary>
        public Boolean UsePoliciesForCarrier { get; set; }
        public TInsuranceCarrierCriteria CarrierCriteria { get; set; }
        public TInsuranceCarrierList CarrierList { get; private set; }

        public TNeedsApptCriteria NeedsApptCriteria { get; set; }
        public TNeedsApptList NeedsApptList { get; private set; }

        public TQueuingCriteria QueuingCriteria { get; set; }
        public TQueuingList QueuingList { get; private set; }

        public TDentalTreatmentPlanCriteria TxPlanCriteria { get; set; }
        public TDentalTreatmentPlanList TxPlanList { get; private set; }

        public TDentalMacroCriteria MacroCriteria { get; set; }
        public TDentalMacroList MacroList { get; private set; }

        /// <summary>
        /// Stamped from DateTimer.Now as the last step of DataPortal_Execute, so it reflects the
        /// side that ran the batch.
        /// </summary>
        public DateTime ServerTime { get; private set; }

        /// <summary>
        /// Results are filled in by DataPortal_Execute, so callers must read them from the returned
        /// object.
        /// </summary>
        public BatchCommandPortal Execute() {
            return DataPortal.Execute<BatchCommandPortal>(this);
        }
        #endregion

        /// <summary>
        /// TAR rows are loaded before anything else because the patient, policy and apply-to steps
        /// take their keys from them. Patients likewise come before bill parties, and policies
        /// before carriers.
        /// </summary>
        protected override void DataPortal_Execute() {
            if (TarCriteria != null) {
                TARList = TARList.Get(TarCriteria);
            }

            // Reused as a scratch key array for each step, so it holds policy, carrier and
            // transaction IDs as well as patient numbers.
            Int32[] patsNumbers;
            if (UseTarForPats) {
                patsNumbers = TARList.Select(x => x.ARPatsNumber).ToArray();
                PatList = TPatList.GetByPatsNumberArray(patsNumbers);
            } else if (PatCriteria != null) {
                PatList = TPatList.Get(PatCriteria);
            }

            if (UsePatsForBillParty && PatList != null) {
                // Patients with no bill-party number are skipped. Duplicates are kept, so two
                // patients sharing bill party 5 give [5, 5].
                patsNumbers = PatList.Where(x => x.PatsBillPartyNumber != null).Select(x => x.PatsBillPartyNumber.Value).ToArray();
                BillPartyList = TBillPartyList.GetByBillPartyNumberArray(patsNumbers);
            } else if (BillPartyCriteria != null) {
                BillPartyList = TBillPartyList.Get(BillPartyCriteria);
            }

            if (UseTarForPolicies && TARList != null) {
                // Only TAR rows that carry a policy ID contribute a key.
                patsNumbers = TARList.Where(x => x.InsPolID.HasValue).Select(x => x.InsPolID.Value).ToArray();
                PolicyList = TInsurancePolList.GetFromPolicyIDArray(patsNumbers);
            } else if (PolicyCriteria != null) {
                PolicyList = TInsurancePolList.Get(PolicyCriteria);
            }

            if (UsePoliciesForCarrier && PolicyList != null) {
                patsNumbers = PolicyList.Where(x => x.PolCarrierID != null).Select(x => x.PolCarrierID.Value).ToArray();
                CarrierList = TInsuranceCarrierList.GetFromCarrierIDArray(patsNumbers);
            } else if (CarrierCriteria != null) {
                CarrierList = TInsuranceCarrierList.Get(CarrierCriteria);
            }

            // The same ARTransNumber set is sent twice: once to find apply-to rows where these
            // transactions are the charge, and once where they are the payment.
            if (ReturnApplyToCharges && TARList != null) {
                patsNumbers = TARList.Select(x => x.ARTransNumber).ToArray();
                ApplyToCharges = TArApplyToList.GetByChargeArray(patsNumbers);
            }

            if (ReturnApplyToPayments && TARList != null) {
                patsNumbers = TARList.Select(x => x.ARTransNumber).ToArray();
                ApplyToPayments = TArApplyToList.GetByPaymentArray(patsNumbers);
            }

            // These lookups take no keys from earlier results and run only when their criteria are
            // set.
            if (NeedsApptCriteria != null) {
                NeedsApptList = TNeedsApptList.Get(NeedsApptCriteria);
            }

            if (TxPlanCriteria != null) {
                TxPlanList = TDentalTreatmentPlanList.Get(TxPlanCriteria);
            }

            if (QueuingCriteria != null) {
                QueuingList = TQueuingList.Get(QueuingCriteria);
            }

            if (MacroCriteria != null) {
                MacroList = TDentalMacroList.Get(MacroCriteria);
            }

            this.ServerTime = DateTimer.Now;
        }
    }

    /// <summary>
    /// A static helper. The private constructor keeps it from being instantiated.
    /// </summary>
    public class LogUserEvents {

        private LogUserEvents() {

        }
        /// <summary>
        /// Each call opens and closes its own connection. The IDs that are left out stay null.
        /// </summary>
        public static void LogEvent(String userID, String logEvent, int? patsID = null, int? BillPartyID = null, int? transNumber = null, int? officeID = null) {

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand command = new SqlCommand("[usp_LogEvents_Insert]", cn))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@UserID", SqlDbType.VarChar).Value = userID;
                    command.Parameters.AddWithValue("@Event", SqlDbType.VarChar).Value = logEvent;
                    command.Parameters.AddWithValue("@PatsID", SqlDbType.Int).Value = patsID;
                    command.Parameters.AddWithValue("@BillPartyID", SqlDbType.Int).Value = BillPartyID;
                    command.Parameters.AddWithValue("@TransNumber", SqlDbType.Int).Value = transNumber;
                    command.Parameters.AddWithValue("@OfficeID", SqlDbType.Int).Value = officeID;

                    command.ExecuteNonQuery();
                }
            }

        }
    }

    /// <summary>
    /// Lets a caller run a delegate inside the data portal. Do runs an action, and Get runs a
    /// function and returns its result cast to U.
    /// </summary>
    [Serializable]
    public class SimpleCommandPortal<T> : CommandBase<SimpleCommandPortal<T>> {

        /// <summary>
        /// Chooses which delegate DataPortal_Execute invokes and whether Result returns anything.
        /// </summary>
        private CallType _CallType;

        private Action<T> _Action;
        private Func<T, object> _Func;

        private object _FuncResult;
        /// <summary>
        /// Gives the function's output only for FUNC calls. For ACTION it returns default(T),
        /// boxed.
        /// </summary>
        public object Result {
            get {
                if (_CallType == CallType.FUNC) {
                    return _FuncResult;
                }
                return default(T);
            }
        }

        private T _Args;

        public enum CallType {
            ACTION,
            FUNC,
        }

        /// <summary>
        /// Private, so only Do and Get build instances.
        /// </summary>
        private SimpleCommandPortal() {

        }

        public static void Do(Action<T> action, T args) {
            Csla.DataPortal.Execute<SimpleCommandPortal<T>>(new SimpleCommandPortal<T> {
                _CallType = CallType.ACTION,
                _Action = action,
                _Args = args,
            });
        }

        /// <summary>
        /// The result is cast to U, so a mismatched type throws InvalidCastException. A null result
        /// with a value-type U also throws.
        /// </summary>
        public static U Get<U>(Func<T, object> func, T args) {
            return (U)Csla.DataPortal.Execute<SimpleCommandPortal<T>>(new SimpleCommandPortal<T> {
                _CallType = CallType.FUNC,
                _Func = func,
                _Args = args,
            }).Result;
        }

        /// <summary>
        /// Runs the stored delegate with the stored argument. An unset call type does nothing.
        /// </summary>
        protected override void DataPortal_Execute() {
            switch (_CallType) {
                case CallType.ACTION:
                    _Action(_Args);
                    break;
                case CallType.FUNC:
                    _FuncResult = _Func(_Args);
                    break;
                default:
                    break;
            }
        }
    }

}
