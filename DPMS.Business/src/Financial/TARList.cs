/*
 * Loads and updates rows of the dbo.tAR table as TAR objects through the CSLA data portal. Most
 * lookups fill a TARCriteria with typed properties, a bag of named values or hand-written where
 * text, then call DataPortal.Fetch, which reaches DataPortal_Fetch. That method runs a named
 * stored procedure or a SELECT over the table and adds one TAR per row. The array lookups return a
 * new empty list without a query when given no ids. UpdateAllRevisedEditToNoEdit runs as a command
 * through the data portal: it fetches two sets of a policy's records, rewrites their ARType values
 * and saves each record.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business;
using DPMS.Business.Interfaces;
using System.Linq;
using DPMS.Business.Insurance;

namespace DPMS.Business.Financial
{
    [Serializable()]
    public class TARList : Csla.DynamicListBase<TAR>, IListRecordsetSupport
    {
        /// <summary>
        /// Filters by patient only, through the criteria's ARPatsNumber property.
        /// </summary>
        public static TARList GetPatient(int PatientNumber)
        {
            return Get(new TARCriteria() { ARPatsNumber = PatientNumber });
        }

        /// <summary>
        /// Filters the records already in memory and does not touch the database. Matching records
        /// are added in their current order to a new list built with the private constructor. With
        /// no matches the list comes back empty.
        /// </summary>
        public TARList ReturnPatientRecords(int PatsNumberToFilter)
        {
            var PatientRecords = new TARList();
            foreach (var V in this)
            {
                if (V.ARPatsNumber == PatsNumberToFilter)
                    PatientRecords.Add(V);
            }
            return PatientRecords;
        }

        /// <summary>
        /// Looks up the patient first, then passes no family list so the overload fetches the
        /// family itself.
        /// </summary>
        public static TARList GetFamily(int PatientNumber)
        {
            var patient = DPMS.Business.Personal.TPat.GetByPatsNumber(PatientNumber);
            return GetFamily(patient, null);
        }

        /// <summary>
        /// A caller that already holds the family list can pass it and save the second lookup; when
        /// it is null, the family is fetched from the patient.
        /// </summary>
        public static TARList GetFamily(DPMS.Business.Personal.TPat Patient, DPMS.Business.Personal.TPatList Family = null)
        {
            Family = Family ?? DPMS.Business.Personal.TPatList.GetFamily(Patient);
            string famText = string.Empty;
            
                // Each pass appends one condition followed by " or ", so patients 5 and 9 give
                // "ArPatsNumber = 5 or ArPatsNumber = 9 or ", extra spaces aside.
                foreach (var pat in Family)
                {
                    famText = string.Format(" {0} ArPatsNumber = {1} or ", famText, pat.PatsNumber);
                }

                // With at least one member, the text ends in " or ", and those four characters are
                // cut before the text is wrapped in parentheses. The example becomes " where (...
                // ArPatsNumber = 5 or ArPatsNumber = 9)". With an empty family nothing is appended
                // and the where text stays empty.
                if (famText.Length > 0)
                {
                    famText = string.Format(" where ({0})", famText.Substring(0, famText.Length - 4));

                }


            // Results come oldest first by record date, with the transaction number breaking ties.
            return Get(new TARCriteria() { OrderByClause = " order by ArRecordDate asc, ArTransNumber asc", TopNRecords = 0, WhereClause = famText });
        }

        /// <summary>
        /// Returns a TARList object based on passed in parameters.
        /// </summary>
        public static TARList GetByARTransNumberArray(int[] list)
        {
            // Returns an empty list without a query when the array is empty, since joining no ids
            // would leave nothing inside "IN ()".
            if (list.Length == 0)
            {
                return TARList.NewList();
            }
            // The ids are joined straight into the text, so { 4, 7 } becomes "WHERE ArTransNumber
            // IN (4,7)".
            string sWhere = string.Format("WHERE ArTransNumber IN ({0})", string.Join(",", list));
            return Get(new TARCriteria() { WhereClause = sWhere });
        }

        public static TARList GetByARCodeArray(int patsNumber, int[] list)
        {
            // No codes means an empty list and no database call.
            if (list.Length == 0)
            {
                return TARList.NewList();
            }
            // The codes are joined into the text, so { 73, 78 } becomes "WHERE ArCode IN (73,78)".
            // Because WhereClause is set, the patient number is written into the text as its own
            // condition, taking the @ARPatsNumber parameter from ARPatsNumber.
            string sWhere = string.Format("WHERE ArCode IN ({0}) AND ArPatsNumber = @ARPatsNumber", string.Join(",", list));
            return Get(new TARCriteria() { ARPatsNumber = patsNumber, WhereClause = sWhere });
        }

        #region Authorization Rules
        /// <summary>
        /// The body is empty, so no authorization rules are added here.
        /// </summary>
        protected void AddAuthorizationRules()
        {

        }

        #endregion
        #region Factory Methods

        
        /// <summary>
        /// Returns records with the code AR_CODE_CHRGDENTAL recorded on or after the given date.
        /// </summary>
        public static TARList GetNewDentalCodeCharges(DateTime ARRecordDate)
        {
            // @ARRecordDate and @ARCode are filled from the criteria below. Because this clause is
            // set explicitly, the bag is not turned into further conditions.
            string where = " where ARRecordDate >= @ARRecordDate and ARCode = @ARCode";
            const int AR_CODE_CHRGDENTAL = 73;
            return Get(new TARCriteria() 
                    { 
                        WhereClause = where, 
                        ARCode = AR_CODE_CHRGDENTAL, 
                        StateBag = { { "ARRecordDate", ARRecordDate } } 
                    });
        }

        /// <summary>
        /// Filters only through typed criteria properties, with no where text: the code
        /// AR_CODE_INSCLAIM, the patient, and the policy in InsPolID.
        /// </summary>
        public static TARList GetNewInsDentalClaimsByPatsNumberPolicyID(int PatsNumber, int PolicyID)
        {
            const int AR_CODE_INSCLAIM = 78;
            return Get(new TARCriteria()
            {
                ARCode = AR_CODE_INSCLAIM,
                ARPatsNumber = PatsNumber,
                InsPolID = PolicyID,
            });
        }

        /// <summary>
        /// Unlike the claims lookup above, this matches the policy id against ARAuxRef1 rather than
        /// InsPolID.
        /// </summary>
        public static TARList GetNewInsEOBsByPatsNumberPolicyID(int PatsNumber, int PolicyID)
        {
            const int AR_CODE_INSEOBNOTE = 64;
            return Get(new TARCriteria()
                {
                ARCode = AR_CODE_INSEOBNOTE,
                ARPatsNumber = PatsNumber,
                ARAuxRef1 = PolicyID,
            });
        }

        public static TARList GetUnpostedPayments()
        {
            // Keeps rows whose EODHeader is null or 0, minus the listed codes. No patient or date
            // limit is applied.
            string where = " where (EODHeader is null or EODHeader = 0) and ARCode not in (32,87,106,81,82)";

            return Get(new TARCriteria()
                { 
                WhereClause = where 
            });
        }


        #region UpdateAllRevisedEdit...

        /// <summary>
        /// Wraps the policy and the credential in one PolicyCred, so they travel as the single
        /// argument that SimpleCommandPortal.Do hands to DoUpdateAllRevisedEditToNoEdit.
        /// </summary>
        public static void UpdateAllRevisedEditToNoEdit(TInsurancePol Policy, DPMS.Business.Security.Credential Cred)
        {
            // do work here on data portal thread
            var pc = new PolicyCred();
            pc.Policy = Policy;
            pc.User = Cred;

            DPMS.Business.CommandBase.SimpleCommandPortal<PolicyCred>.Do(DoUpdateAllRevisedEditToNoEdit, pc);
        }

        private static void DoUpdateAllRevisedEditToNoEdit(TARList.PolicyCred pc)
        {
            // A policy with no patient id changes nothing, since both queries below need the
            // patient number.
            if (pc.Policy.PolPatientID.HasValue)
            {
                #region OOT,DOT,COLLECTION, and NotBillable
                // Get first set of data
                var ValidARCodes = new[] { 98, 99 };
                var critTerms = new TARCriteria()
                {
                    ARPatsNumber = pc.Policy.PolPatientID.Value,
                    InsPolID = pc.Policy.PolicyID,
                };

                // Get runs the query here. The Where then keeps only codes 98 and 99 from the
                // results in memory, and is evaluated as the loop below walks it.
                var terms = TARList.Get(critTerms).Where(r => ValidARCodes.Contains(r.ARCode));

                // update first set
                foreach (var I in terms)
                {
                    // check for the special case of RevisedEdit first.
                    switch ((TermReinStatus)I.ARType)
                    {
                        // Only these two types are rewritten. A record with any other ARType keeps
                        // it, but still gets the editing user and is saved.
                        case TermReinStatus.TERM_REIN_TYPE_NOTSPECIFIED:
                            I.ARType = 1;
                            break;
                        case TermReinStatus.TERM_REIN_TYPE_REVISED_EDIT:
                            I.ARType = 3;
                            break;
                    }
                    // Records are stamped and saved one at a time, so if one save throws, the
                    // records before it stay saved.
                    I.EditingUser = pc.User;
                    I.Save();
                }

                // ok - next set of data

                var ValidARTypes = new[] { 1, 2, 3, 4, 5 };
                // The second set is code 102 for the same patient, with the policy matched through
                // ARAuxRef1.
                var critTermReins = new TARCriteria()
                {
                    ARPatsNumber = pc.Policy.PolPatientID.Value,
                    ARCode = 102,
                    ARAuxRef1 = pc.Policy.PolicyID,
                };

                // Only ARType values 1 to 5 are kept, so the default branch below handles values
                // in that range that match none of the listed SysTermTypes members.
                var termReins = TARList.Get(critTermReins).Where(r => ValidARTypes.Contains(r.ARType));

                // update second set
                foreach (var I in termReins)
                {
                    // Here the stored type is read as a SysTermTypes member, and each edit type
                    // becomes its matching TermReinStatus member. Anything else becomes
                    // TERM_REIN_TYPE_NOTSPECIFIED, so every record in this set gets a new ARType
                    // and the editing user.
                    switch ((SysTermTypes)I.ARType)
                    {
                        case SysTermTypes.TERM_TYPE_COLLECTIONS_EDIT:
                            I.ARType = (byte)TermReinStatus.TERM_REIN_TYPE_COLLECTIONS;
                            I.EditingUser = pc.User;
                            break;
                        case SysTermTypes.TERM_TYPE_DOT_EDIT:
                            I.ARType = (byte)TermReinStatus.TERM_REIN_TYPE_DOT;
                            I.EditingUser = pc.User;
                            break;
                        case SysTermTypes.TERM_TYPE_NB_EDIT:
                            I.ARType = (byte)TermReinStatus.TERM_REIN_TYPE_NB;
                            I.EditingUser = pc.User;
                            break;
                        case SysTermTypes.TERM_TYPE_OOT_EDIT:
                            I.ARType = (byte)TermReinStatus.TERM_REIN_TYPE_OOT;
                            I.EditingUser = pc.User;
                            break;
                        case SysTermTypes.TERM_TYPE_REVISED_EDIT:
                            I.ARType = (byte)TermReinStatus.TERM_REIN_TYPE_REVISED_EDIT;
                            I.EditingUser = pc.User;
                            break;
                        default:
                            I.ARType = (byte)TermReinStatus.TERM_REIN_TYPE_NOTSPECIFIED;
                            I.EditingUser = pc.User;
                            break;
                    }
                    // Saved after each change, including records whose type was set to not
                    // specified.
                    I.Save();
                }
                #endregion
            }
        }

        #endregion
        
        /// <summary>
        /// Serializable like the list itself, because it is the argument passed through the command
        /// portal. It pairs the policy with the credential that is stamped on every saved record.
        /// </summary>
        [Serializable()]
        private class PolicyCred
        {
            internal TInsurancePol Policy { get; set; }
            internal DPMS.Business.Security.Credential User { get; set; }
        }

        #region Ledger Scan
        /// <summary>
        /// Builds one where text from the filters given and returns the fetched TARList typed as
        /// object. The date range includes both ends and uses each date's short date form. The
        /// amount limits compare absolute values, so "from 10" and "to 50" match 25 and -25 alike
        /// but not 60. A blank reference, and a code of null or 0, add no condition.
        /// </summary>
        public static object LedgerScan(DateTime dtmStart, DateTime dtmEnd, decimal? amountFrom, decimal? amountTo, string reference, int? code)
        {
            var criteria = new TARCriteria() { WhereClause = String.Format(" where ARRecordDate >= '{0}' and ArRecordDate <= '{1}' ", dtmStart.ToShortDateString(), dtmEnd.ToShortDateString()) };

            if (amountFrom.HasValue)
            {
                criteria.WhereClause = String.Format(" {0} and abs(ArAmount) >= {1} ", criteria.WhereClause, amountFrom.Value);
            }

            if (amountTo.HasValue)
            {
                criteria.WhereClause = String.Format(" {0} and abs(ArAmount) <= {1} ", criteria.WhereClause, amountTo.Value);
            }

            if (!string.IsNullOrWhiteSpace(reference))
            {
                // The reference goes in as the @ArReference parameter from the bag, not into the
                // text, and matches anywhere inside ArReference.
                criteria.WhereClause = String.Format(" {0} and ArReference like '%' + @ArReference + '%' ", criteria.WhereClause);
                criteria.StateBag["ArReference"] = reference;
            }

            if (code.HasValue && code.Value != 0)
            {
                criteria.WhereClause = String.Format(" {0} and ArCode = {1} ", criteria.WhereClause, code.Value);
            }
            return TARList.Get(criteria);
        }

        #endregion

        [RunLocal]
        protected void DataPortal_Create()
        {
            
        }

        private void DataPortal_Fetch(TARCriteria criteria)
        {
            
            // List-changed events are off while rows are added and turned back on at the end, so
            // bound views are not notified once per row.
            RaiseListChangedEvents = false;
            string sql = String.Empty;
            if (criteria._procName != String.Empty)
            {
                sql = criteria._procName;
            }
            else
            {
                // Placeholders are {2} for TOP, {0} for where and {1} for order by. A null from
                // any of these formats as nothing.
                sql = String.Format("SELECT {2} [ARTransNumber], [ARPatsNumber], [ARSystemDate], [ARRecordDate], [ARUserID], [ARCode], [ARType], [ARAmount], [dtmodfd], [ARAuxRef1], [Note], [Color], [ARReference], [InsPolID], [OfficeID], [AdjLine], NonFinAmt, EODHeader FROM [dbo].[tAR] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    if (criteria._procName != String.Empty)
                    {
                        // With a procedure name, the command text is just the name, and the bag
                        // values become its parameters.
                        cm.CommandType = CommandType.StoredProcedure;
                    }
                    // The bag is passed as parameters in both modes, so placeholders such as
                    // @ARPatsNumber in hand-written where text get their values from it.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // The first Read decides whether any row exists. With none, the list stays
                        // empty; otherwise one TAR is built from the reader per row.
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TAR(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }

        #region Generated Criteria Support Method

        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // The argument must be a TARCriteria; any other criteria type throws
            // InvalidCastException at the cast.
            return DataPortal.Fetch<TARList>((TARCriteria)criteria);
        }

        #endregion

        /// <summary>
        /// Returns a TARList object based on given criteria.
        /// </summary>
        public static TARList Get(TARCriteria criteria)
        {
            return DataPortal.Fetch<TARList>(criteria);
        }

        /// <summary>
        /// Having no access modifier makes this private, so lists come from the factory methods or
        /// from inside the class. AllowNew lets bound controls add rows through AddNewCore.
        /// </summary>
        TARList()
        {
            AllowNew = true;
        }

        protected override TAR AddNewCore()
        {
            // NewTAR is called a second time if the first call returns null. The record is then
            // added to this list and returned to the binding caller.
            TAR newTAR = TAR.NewTAR(); 
            if(newTAR == null)
            {
                newTAR = TAR.NewTAR();
            }

            Add(newTAR);
            return newTAR;
        }

        /// <summary>
        /// Create a new TARList object.
        /// </summary>
        public static TARList NewList()
        {
            // Runs DataPortal_Create, whose body is empty, so the list starts with no records.
            return DataPortal.Create<TARList>(); 
        }

        /// <summary>
        /// Returns a TARList object based on passed in parameters.
        /// </summary>
        public static TARList GetByARTransNumber(int aRTransNumber)
        {
            // This and the single-key lookups below pass typed criteria properties and return a
            // list, which is empty when nothing matches.
            return DataPortal.Fetch<TARList>(new TARCriteria
            {
                ARTransNumber = aRTransNumber,
            });

        }
        

        /// <summary>
        /// Returns a TARList object based on passed in parameters.
        /// </summary>
        public static TARList GetBy_PatNum(int aRPatsNumber)
        {
            return DataPortal.Fetch<TARList>(new TARCriteria
            {
                ARPatsNumber = aRPatsNumber,
            });

        }
        

        /// <summary>
        /// Returns a TARList object based on passed in parameters.
        /// </summary>
        public static TARList GetByARTypeARCodeARTransNumberARPatsNumber(int aRType, int aRCode, int aRTransNumber, int aRPatsNumber)
        {
            return DataPortal.Fetch<TARList>(new TARCriteria
            {
                ARType = aRType,
                ARCode = aRCode,
                ARTransNumber = aRTransNumber,
                ARPatsNumber = aRPatsNumber,
            });

        }
        

        /// <summary>
        /// Returns a TARList object based on passed in parameters.
        /// </summary>
        public static TARList GetByARPatsNumberARTransNumber(int aRPatsNumber, int aRTransNumber)
        {
            return DataPortal.Fetch<TARList>(new TARCriteria
            {
                ARPatsNumber = aRPatsNumber,
                ARTransNumber = aRTransNumber,
            });

        }
        

        /// <summary>
        /// Returns a TARList object based on passed in parameters.
        /// </summary>
        public static TARList GetByARCodeARPatsNumberARTransNumber(int aRCode, int aRPatsNumber, int aRTransNumber)
        {
            return DataPortal.Fetch<TARList>(new TARCriteria
            {
                ARCode = aRCode,
                ARPatsNumber = aRPatsNumber,
                ARTransNumber = aRTransNumber,
            });

        }
        

        /// <summary>
        /// Returns a TARList object based on passed in parameters.
        /// </summary>
        public static TARList GetByARTransNumberARCode(int aRTransNumber, int aRCode)
        {
            return DataPortal.Fetch<TARList>(new TARCriteria
            {
                ARTransNumber = aRTransNumber,
                ARCode = aRCode,
            });

        }
        

        /// <summary>
        /// Returns a TARList object based on passed in parameters.
        /// </summary>
        public static TARList GetAll()
        {
            // Empty criteria, so no filter is set from this side.
            return DataPortal.Fetch<TARList>(new TARCriteria());
        }


        
        /// <summary>
        /// Delegates the check to TAR.Exists with the same criteria.
        /// </summary>
        public static bool Exists(TARCriteria criteria)
        {
            return TAR.Exists(criteria);
        }

        #endregion
    }
}
