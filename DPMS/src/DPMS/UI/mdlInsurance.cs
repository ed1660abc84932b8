/*
 * Provides insurance lookups for the UI: enums whose numeric values mirror stored codes,
 * procedure-code and fee-schedule queries over business-layer lists, and DAO recordset lookups
 * that seek rows by index. The recordset methods chain lookups by key, for example policy to
 * coverage to fee schedule, and close the recordsets they open before returning. The class holds
 * no fields, so calls share no state and need no set order; GetCarrierName alone can reuse a
 * recordset handed in by its caller. Methods that parse IDs with int.Parse or Convert.ToInt32 can
 * throw on non-numeric text, while GetProcedureCode returns an empty string instead.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Clinical;
using DPMS.Business.Insurance;
using DPMS.Business.Utilities;
using DPMS.Extensions;
 using DAO;
 using Microsoft.VisualBasic;


namespace DPMS.UI
{
    public sealed class mdlInsurance
    {
        
        /// <summary>
        /// TxFilingPolTypeSet casts the FileType column to this enum, so each number must keep
        /// matching what is stored; renumbering would change which claims count as
        /// pre-authorizations.
        /// </summary>
        public enum Insurance_Filing : int
        {
            FILING_PRE_AUTHORIZATION = 0,
            FILING_INITIAL_CLAIM = 1,
            FILING_CONTINUATION = 2,
            FILING_REFILE = 3,
            FILING_OUTSIDE = 4,
            FILING_PRE_AUTHORIZATION_REFILE = 5,
            FILING_INS_BILLING = 6
        }

        internal enum Insurance_Category : int
        {
            INSCAT_CONSULTATION = 1,
            INSCAT_RECORDS = 2,
            INSCAT_INITIAL_BANDING = 3,
            INSCAT_ACTIVE = 4,
            INSCAT_SPECIAL = 5,
            INSCAT_RETAINERS = 6,
            INSCAT_FINAL = 7,
            INSCAT_REMOVABLE_APPLIANCE = 8,
            INSCAT_COMPREHENSIVE_TREATMENT = 9,
            INSCAT_TRANSFER_OR_REEVAL_CONTRACT = 10,
            INSCAT_CONTINUATION_OF_TREATMENT  = 11,
            INSCAT_ORAL_FACIAL_IMAGES = 12,
            INSCAT_DIAGNOSTIC_CASTS = 13,
            INSCAT_PLACING_OF_SEPARATORS = 14
        }

        public enum BackFileInfo : int { BFI_TXNUMBER, BFI_PATSNUMBER, BFI_POLICYID }

        public enum TermReason { TERM_NOT_SET = 0, TERM_MET_MAX = 1, TERM_COV_TERM = 2, TERM_AGE_LIMIT = 3, TERM_OTHER = 4 };
        
        internal enum MedicaidFilingType : int
        {
            FILE_AUTO_FILING = 1,
            FILE_MANUAL_FILING,
            FILE_CONFIRMATION
        }

        internal enum MedicaidBillingType : int
        {
            BILL_UP_FRONT = 1,
            BILL_RECURRING,
            BILL_PER_VISIT
        }

        /// <summary>
        /// GetToothDesc in the charting module casts its int argument to this enum and switches on
        /// it: preventive and basic give a tooth number or letter, major gives a quadrant, ortho
        /// gives an arch, and it also handles the value 5, which has no member here.
        /// </summary>
        public enum ProcedureTypes : int
        {
            PROCTYPE_NONE = 0,
            PROCTYPE_PREVENTIVE = 1,
            PROCTYPE_BASIC = 2,
            PROCTYPE_MAJOR = 3,
            PROCTYPE_ORTHO = 4
        }

        public const int MAX_INSURANCE_ITEMS_TO_FILE_AT_ONCE = 10; 

        public static bool InsuranceCode(string ProcCode)
        {
            // True when the code is flagged as insurance or its category is at or below the
            // radiographs category; an unknown ID gives false.
            var boolInsuranceCode = false;
            // int.Parse runs inside the lambda for each element, so a non-numeric ProcCode throws
            // as soon as the list holds any item, while an empty list returns false without
            // parsing.
            var item = TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCodeID == int.Parse(ProcCode));
            if (item != null)
            {
                if (item.Insurance || item.ProcedureCategory <= (int)ocaInsurance.eInsProCatType.ePCRadiographs)
                    boolInsuranceCode = true;
            }
            return boolInsuranceCode;
        }

        [Obsolete("This method has been depricated", false)]
        public static string GetCarrierName(string CarrierID, ref Recordset rsCarrier)
        {
            // Stays an empty string when the carrier ID has no row.
            string GetCarrierName;
            bool NeedToCloseRecordset;
            NeedToCloseRecordset = false;
            // With no recordset passed in, one is opened here, closed at the end and the ref
            // argument set back to null; a caller-supplied recordset stays open but has its Index
            // switched and its position moved by the Seek, so the caller must not rely on its
            // earlier position.
            if (rsCarrier == null)
            {
                rsCarrier = new Database().OpenRecordset("tInsuranceCarrier");
                NeedToCloseRecordset = true;
            }
            rsCarrier.Index = "PrimaryKey";
            rsCarrier.Seek("=", CarrierID);
            GetCarrierName = "";
            if (!rsCarrier.NoMatch)
            {
                GetCarrierName = Convert.ToString(rsCarrier.Fields["CarrierName"].Value);
            }
            if (NeedToCloseRecordset)
            {
                rsCarrier.Close();
                rsCarrier = null;
            }
            return GetCarrierName;
        }

        [Obsolete("This method has been depricated", false)]
        public static string GetProcedureCodeID(string ProcCode)
        {
            // Matches the code text exactly and returns the first hit's ID as text, or an empty
            // string when nothing matches.
            var item = TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCode == ProcCode);
            if (item != null)
                return item.ProcedureCodeID.ToString();
            else return string.Empty;
        }

        [Obsolete("This method has been depricated", false)]
        public static string GetProcedureCode(string ProcCodeID) //tinsproccode
        {
            var result = string.Empty;
            int intProcCodeID;
            // TryParse lets a non-numeric ID fall through to an empty string rather than throw.
            if (int.TryParse(ProcCodeID, out intProcCodeID))
            {
                var item = TInsProcCodeList.All.FirstOrDefault(c => c.ProcedureCodeID == intProcCodeID);
                if (item != null)
                    result = item.ProcedureCode;
            }
            return result;
        }

        [Obsolete("This method has been depricated", false)]
        public static string GetProcedureCategory(string ProcNum)
        {
            // As in InsuranceCode, int.Parse runs for each element; an unknown ID gives an empty
            // string.
            var item = TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCodeID == int.Parse(ProcNum));
            if (item != null)
                return item.ProcedureCategory.ToString();
            else return string.Empty;
        }

        [Obsolete("This method has been depricated", false)]
        public static string GetProcedureDesc(int? ProcCodeID)
        {
            // A null ID returns an empty string without calling the string overload.
            if (!ProcCodeID.HasValue) return string.Empty;
            return GetProcedureDesc(ProcCodeID.Value.ToString());
        }

        [Obsolete("This method has been depricated", false)]
        public static string GetProcedureDesc(string ProcCodeID)
        {
            return "";
        }


        [Obsolete("This method has been depricated", false)]
        internal static bool IsPolActive(int PolicyID) //TInsurancePol
        {
            var result = false;
            var dbPol = TInsurancePolList.GetByPolicyID(PolicyID).FirstOrDefault();
            if (dbPol != null)
            {
                // Closed policies count as true along with active ones; any other status, or no
                // policy row, gives false.
                result = dbPol.PolicyStatus == InsPolStatus.ePolicyActive || dbPol.PolicyStatus == InsPolStatus.ePolicyClosed;
            }
            return result;
        }

        [Obsolete("This method has been depricated", false)]
        internal static bool IsCapPlan(string strPolID) //TInsurancePol/TInsCoverage/TFeeSchedule
        {
            var result = false;

            // An empty ID returns false before any recordset is opened; a non-numeric one throws
            // at Convert.ToInt32 below.
            if (string.Compare(strPolID, "") == 0)
            {
                return result;
            }
            var lngPolID = Convert.ToInt32(strPolID);
            var strPolCovID = "";
            var rsPol = new Database().OpenRecordset("tInsurancePol");
            rsPol.Index = "PrimaryKey";
            rsPol.Seek("=", lngPolID);
            // With no policy row, strPolCovID stays empty and the coverage and fee-schedule
            // lookups are skipped, leaving false.
            if (!rsPol.NoMatch)
                strPolCovID = Convert.ToString(rsPol.Fields["PolCoverageID"].Value) ?? "";
            rsPol.Close();
            rsPol = null;

            if (string.Compare(strPolCovID, "") != 0)
            {
                var rsCoverage = new Database().OpenRecordset("tInsCoverage");
                rsCoverage.Index = "primaryKey";
                rsCoverage.Seek("=", strPolCovID);
                if (!rsCoverage.NoMatch)
                {
                    // The plan counts as capitation only when the coverage names a fee schedule
                    // and that schedule's ScheduleType is capitation; a missing coverage or
                    // schedule row gives false.
                    if (string.Compare(Convert.ToString(rsCoverage.Fields["InsFeeSchedule"].Value) ?? "", "") != 0)
                    {
                        var rsFee = new Database().OpenRecordset("tFeeSchedule");
                        rsFee.Index = "PrimaryKey";
                        rsFee.Seek("=", Convert.ToString(rsCoverage.Fields["InsFeeSchedule"].Value) ?? "");
                        if (!rsFee.NoMatch && (ocaAccounting.FeeScheduleTypes)rsFee.Fields["ScheduleType"].Value == ocaAccounting.FeeScheduleTypes.eCapitation)
                        {
                            result = true;
                        }
                        rsFee.Close();
                        rsFee = null;
                    }
                }
                rsCoverage.Close();
                rsCoverage = null;
            }
            return result;
        }

        [Obsolete("This method has been depricated", false)]
        public static bool IsDiscOffPlan(string strPolID)
        {
            var result = false;

            if (string.Compare(strPolID, "") == 0)
            {
                return result;
            }
            // Same policy-to-coverage step as IsCapPlan, but the fee-schedule check is handed to
            // IsDiscOffCoverage, which returns false for an empty coverage ID.
            var polID = Convert.ToInt32(strPolID);
            var strPolCovID = "";
            var rsPol = new Database().OpenRecordset("tInsurancePol");
            rsPol.Index = "PrimaryKey";
            rsPol.Seek("=", polID);
            if (!rsPol.NoMatch)
                strPolCovID = Convert.ToString(rsPol.Fields["PolCoverageID"].Value) ?? "";
            rsPol.Close();
            rsPol = null;

            return IsDiscOffCoverage(strPolCovID);
        }

        [Obsolete("This method has been depricated", false)]
        public static bool IsDiscOffCoverage(string strCov) //TInsCoverage/TFeeSchedule
        {
            bool result = false;
            Recordset rsCoverage= null ;
            Recordset rsFee= null ;
            
            result =false ;
            // An empty coverage ID returns false without opening a recordset.
            if (string.CompareOrdinal(strCov , string.Empty ) == 0)
            {
                return result;
            }
            rsCoverage = new Database().OpenRecordset("tInsCoverage");
            rsCoverage.Index = "primaryKey";
            rsCoverage.Seek("=", strCov);
            if (!rsCoverage.NoMatch)
            {
                if (string.Compare(Convert.ToString(rsCoverage.Fields["InsFeeSchedule"].Value) ?? "", "") != 0)
                {
                    rsFee = new Database().OpenRecordset("tFeeSchedule");
                    rsFee.Index = "PrimaryKey";
                    rsFee.Seek("=", Convert.ToString(rsCoverage.Fields["InsFeeSchedule"].Value) ?? "");
                    // The && short-circuits, so ScheduleType is read only when the Seek found a
                    // row.
                    if (!rsFee.NoMatch && (ocaAccounting.FeeScheduleTypes) rsFee.Fields["ScheduleType"].Value == ocaAccounting.FeeScheduleTypes.eDiscountOff)
                    {
                        result = true;
                    }
                    rsFee.Close();
                    rsFee = null;
                }
            }
            rsCoverage.Close();
            rsCoverage = null;

            return result;
        }

        [Obsolete("This method has been depricated", false)]
        public static string GetStandardPlan() //TFeeSchedule
        {
            var result = "";
            // Takes the first schedule of the standard type; with none the result stays empty,
            // which GetStandardFee turns into a zero fee.
            var standard = TFeeScheduleList.All.FirstOrDefault(x => x.ScheduleType == (int) ocaAccounting.FeeScheduleTypes.eStandard);
            if (standard != null)
            {
                result = standard.FeeID.ToString();
            }
            return result;
        }

        [Obsolete("This method has been depricated", false)]
        public static Decimal GetStandardFee(string ProcCodeID) //TFeeScheduleAmt
        {
            var mdlInsuranceGetStandardFee = (decimal) 0.00;
            var fStandard = (string.Empty);
            mdlInsuranceGetStandardFee = 0;
            fStandard = GetStandardPlan();
            if (string.IsNullOrEmpty(fStandard))
                return mdlInsuranceGetStandardFee;
            // With no standard schedule, the fee is zero. Convert.ToInt32 runs
            // for every element, because the conversion sits inside the lambda.
            var feeSchedule = TFeeScheduleAmtList.All.FirstOrDefault(x => x.FeeID == Convert.ToInt32(fStandard) && x.ProcedureID == Convert.ToInt32(ProcCodeID));
            // No amount row for this schedule and procedure leaves the fee at zero.
            if(feeSchedule != null)
                mdlInsuranceGetStandardFee = feeSchedule.Amount;
            return mdlInsuranceGetStandardFee;
        }

        [Obsolete("This method has been depricated", false)]
        public static void GetPrimarySecondaryPol(string strPatsNumber, ref string PrimID, ref string SecID, ref int SecondaryPolType, Database db)
        {
            Recordset rsPats = null;
            rsPats = new Database().OpenRecordset("tPats");
            rsPats.Index = "PrimaryKey";
            rsPats.Seek("=", strPatsNumber);
            // When the patient number has no row, the ref arguments keep whatever values the
            // caller passed in.
            if (!rsPats.NoMatch)
            {
                PrimID = Convert.ToString(rsPats.Fields["PatsPrimaryInsPolID"].Value) ?? "";
                SecID = Convert.ToString(rsPats.Fields["PatsSecondaryInsPolID"].Value) ?? "";
                SecondaryPolType = Convert.ToInt32(rsPats.Fields["PatsSecondaryPolType"].Value);
            }
            rsPats.Close();
            rsPats = null;
        }

        [Obsolete("This method has been depricated", false)]
        public static void GetPreAuthDetailsForTx(string strTxNumber, ref string strPreAuthNum,ref bool blnPreAuthDenied)
        {
            Recordset rsTP = null;
            // Outputs are reset first so a missing treatment row yields an empty pre-auth number
            // and false rather than the caller's old values.
            strPreAuthNum = "";
            blnPreAuthDenied = false;
            rsTP = new Database().OpenRecordset("tDentalTreatmentPlan");
            rsTP.Index = "PrimaryKey";
            rsTP.Seek("=", strTxNumber);
            if (!rsTP.NoMatch)
            {
                strPreAuthNum = Convert.ToString(rsTP.Fields["PreAuthID"].Value) ?? "";
                blnPreAuthDenied = Convert.ToBoolean(rsTP.Fields["PreAuthDenied"].Value);
            }

            rsTP.Close();
            rsTP = null;
        }

        [Obsolete("This method has been depricated", false)]
        public static bool TxFilingPolTypeSet(string strTxNumber)
        {
            // True when the treatment appears on any claim filed against the primary policy whose
            // file type is neither pre-authorization nor pre-authorization refile; the first such
            // claim ends the search.
            bool result = false;
            Recordset rsInsClaimDetails = null;
            Recordset rsInsClaim = null;
            result = false;
            rsInsClaimDetails = new Database().OpenRecordset("tInsuranceInitialClaimDetails");
            rsInsClaim = new Database().OpenRecordset("tInsuranceInitialClaim");
            rsInsClaimDetails.Index = "TxNumKey";
            rsInsClaim.Index = "PrimaryKey";
            
            // The Seek on TxNumKey lands on the first detail row for this treatment; the loop
            // walks forward in index order and stops at the first row with a different
            // ProcedureTxNumber, which works because the index keeps one treatment's rows
            // together.
            rsInsClaimDetails.Seek("=",strTxNumber);
            if (!rsInsClaimDetails.NoMatch)
            {
                while (!rsInsClaimDetails.EOF)
                {
                    if (string.Compare(Convert.ToString(rsInsClaimDetails.Fields["ProcedureTxNumber"].Value), strTxNumber) != 0)
                    {
                        break;
                    }
                    
                    // A ">=" seek can land on a later claim number, so the exact ClaimNumber
                    // comparison below confirms the claim matches before its FileType is used.
                    rsInsClaim.Seek(">=",rsInsClaimDetails.Fields["ProcedureClaimNum"].Value );
                    if (!rsInsClaim.NoMatch)
                    {
                        if (string.Compare(Convert.ToString(rsInsClaim.Fields["ClaimNumber"].Value), Convert.ToString(rsInsClaimDetails.Fields["ProcedureClaimNum"].Value)) == 0)
                        {
                            // Example: a detail filed on the primary policy whose claim has
                            // FileType 1, an initial claim, returns true; the same detail on a
                            // FileType 0 or 5 claim is skipped and the walk moves to the next
                            // detail.
                            if (Convert.ToBoolean((ocaAccounting.PolPrimarySecondaryType)rsInsClaimDetails.Fields["FilingPolicyType"].Value == ocaAccounting.PolPrimarySecondaryType.ePolPrimaryType && (Insurance_Filing)rsInsClaim.Fields["FileType"].Value != Insurance_Filing.FILING_PRE_AUTHORIZATION && ((Insurance_Filing)rsInsClaim.Fields["FileType"].Value != Insurance_Filing.FILING_PRE_AUTHORIZATION_REFILE)))
                            {
                                result = true;
                                break;
                            }
                        }
                    }
                    // Reached only when no match broke out; advancing here keeps the loop from
                    // rechecking the same detail row.
                    rsInsClaimDetails.MoveNext();
                }
            }
            rsInsClaimDetails.Close();
            rsInsClaimDetails = null;
            rsInsClaim.Close();
            rsInsClaim = null;
            
            return result;
        }
    }
}
