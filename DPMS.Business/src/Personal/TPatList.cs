/*
 * Loads lists of patient records from tPats through the CSLA data portal. Static factories fill a
 * TPatCriteria with property filters, raw WHERE text or a stored procedure name, and pass it to
 * DataPortal.Fetch. DataPortal.Fetch then runs DataPortal_Fetch, which builds the SELECT, binds
 * the criteria's StateBag as parameters and adds one TPat per row. Family lookups group patients
 * who share a bill party number.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using System.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
	[Serializable]

	public class TPatList : DynamicBindingListBase<TPat>, IListRecordsetSupport
	{
        /// <summary>
        /// A family is every patient whose PatsBillPartyNumber equals the given patient's value.
        /// </summary>
        public static TPatList GetFamily(TPat pat)
        {
            return Get(new TPatCriteria { PatsBillPartyNumber = pat.PatsBillPartyNumber });
        }

        /// <summary>
        /// Loads the patient first to read its bill party number, so this costs two fetches.
        /// </summary>
        public static TPatList GetFamily(int PatientNumber)
        {
            return GetFamily(TPat.GetByPatsNumber(PatientNumber));
        }

        #region Authorization Rules
        protected void AddAuthorizationRules()
		{
		}
		#endregion

		#region Factory Methods

        /// <summary>
        /// An empty array returns an empty list without a query, because "IN ()" is not valid SQL.
        /// For {3, 7} the clause becomes "WHERE PatsNumber IN (3,7)".
        /// </summary>
        public static TPatList GetByPatsNumberArray(int[] list)
        {
            if (list.Length == 0) return NewList();
            return Get(new TPatCriteria { WhereClause = string.Format("WHERE PatsNumber IN ({0})", string.Join(",", list)) });
        }


        /// <summary>
        /// The sequence is enumerated twice, once by Any and once by Join, so a lazily computed
        /// sequence is evaluated twice.
        /// </summary>
        public static TPatList GetByPatsNumberEnumerable(IEnumerable<int> list)
        {
            if (!list.Any()) return NewList();
            return Get(new TPatCriteria { WhereClause = string.Format("WHERE PatsNumber IN ({0})", string.Join(",", list)) });
        }

        /// <summary>
        /// Same as the PatsNumber variant but filters on the bill party column, which gathers
        /// several families in one query.
        /// </summary>
        public static TPatList GetByPatsBillPartyNumberEnumerable(IEnumerable<int> list)
        {
            if (!list.Any()) return NewList();
            return Get(new TPatCriteria { WhereClause = string.Format("WHERE PatsBillPartyNumber IN ({0})", string.Join(",", list)) });
        }

        /// <summary>
        /// The names travel as SQL parameters whose StateBag keys match the @ placeholders. The
        /// collection initializer adds entries to the criteria's existing StateBag. An empty result
        /// means no patient has that exact name pair.
        /// </summary>
        public static TPatList CheckDuplicatePatName(string PatsLastName, string PatsFirstName)
        {
            return Get(new TPatCriteria
            {
                WhereClause = " WHERE PatsLastName = @PatsLastName AND PatsFirstName = @PatsFirstName",
                StateBag = { { "PatsLastName", PatsLastName }, { "PatsFirstName", PatsFirstName } }
            });
        }
        #endregion

        #region Data Access

        /// <summary>
        /// RunLocal makes CSLA run the create on the calling side without a data portal round trip.
        /// The result is an empty list.
        /// </summary>
        [RunLocal]
		protected void DataPortal_Create()
		{

		}


		/// <summary>
		/// Raising list-change events is turned off while rows are added, so bound controls are not
		/// notified once per row.
		/// </summary>
		private void DataPortal_Fetch(TPatCriteria criteria)
		{
			this.RaiseListChangedEvents = false;

            var sql = string.Empty;

            // A non-empty _procName replaces the generated SELECT, and the command type is
            // switched to StoredProcedure below.
            if (criteria._procName != string.Empty)
            {
                sql = criteria._procName;
            }else { 
	    	// The format arguments are ordered where, order-by, TOP, but the TOP text ({2}) is
	    	// placed right after SELECT, and the WHERE and ORDER BY go after the table.
	    	sql = string.Format("SELECT {2} [PatsNumber], [PatsLastName], [PatsFirstName], [PatsMiddleInit], [PatsTitle], [PatsNickName], [PatsPhonemicsLastName], [PatsPhonemicsFirstName], [PatsAddress1], [PatsAddress2], [PatsCity], [PatsState], [PatsZip], [PatsHomePhone], [PatsCellPhone], [PatsWorkPhone], [PatsWorkExt], [PatsPager], [PatsFax], [PatsAllowConfirmation], [PatsConfirmation], [PatsConfirmationDesc], [PatsOfficeAccount], [PatsMemberShip], [PatsGender], [PatsAdult], [PatsBirthDate], [PatsSSN], [PatsDLNumber], [PatsRefType], [PatsRefReference], [PatsFirstVisitDate], [PatsLastAppt], [PatsNextAppt], [PatsGP], [PatsOCADocNumber], [PatsAccountStatus], [PatsAccountStatusDate], [PatsLevel], [PatsLevelDate], [PatsNumDNSWaived], [PatsMedicaid], [PatsBillPartyNumber], [PatsScheduleInterval], [PatsNoInsAdjustment], [Pats800Number], [dtmodfd], [PatsBankAccount], [PatsInsPaymentReduction], [PatsAllowCollections], [PatsAllowDNSCharges], [PatsAllowLateFees], [PatsEMail], [PatsPrimaryInsPolID], [PatsSecondaryInsPolID], [FiscalName], [FiscalAddress1], [FiscalAddress2], [FiscalCity], [FiscalState], [FiscalZip], [FiscalRFC], [PatsGuardian], [PatsGuardianRelat], [PatsSchool], [AllowCheckin], [ShowPicInCheckin], [PatsDeceased], [PatsFeeScheduleID], [PatsRecallOptions], [PatsRecallSendToBP], [PatsSecondaryPolType], [PatsHomeOfficeCode], [OfficeID], [PatsDadsEmail], [PatsMomsEmail], [PatsOtherFamEmail], [PatsOtherFamEmailNote], [IsArchived], [MiscSettings], [Status], [PreferredLanguage] FROM [dbo].[tPats] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
	        }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    if (criteria._procName != string.Empty) command.CommandType = CommandType.StoredProcedure;

                    // Every StateBag entry becomes a command parameter, whether or not the SQL
                    // text refers to it.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        // The first Read guards the do/while loop, so an empty result set leaves
                        // the list empty.
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TPat(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
			this.RaiseListChangedEvents = true;
		}

        /// <summary>
        /// Serves the IListRecordsetSupport interface. The cast throws InvalidCastException for any
        /// criteria type other than TPatCriteria.
        /// </summary>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return Get((TPatCriteria)criteria);
        }


        public static TPatList Get(TPatCriteria criteria)
		{
			return DataPortal.Fetch<TPatList>(criteria);            
		}


		#endregion

		#region Constructors

		/// <summary>
		/// The constructor is private so that instances come only from the factories and the data
		/// portal. AllowNew enables binding-driven AddNew.
		/// </summary>
		private TPatList()
		{
			this.AllowNew = true;
		}

		#endregion

		#region Factory Overrides

		/// <summary>
		/// Called by AddNew from bound controls; the new TPat is appended and returned to the
		/// binding source.
		/// </summary>
		protected override object AddNewCore()
		{
			TPat item = TPat.NewTPat();
			if (item == null) item = TPat.NewTPat();
			this.Add(item);
			
			return item;
		}
		
		
	    
	    /// <summary>
	    /// Goes through DataPortal_Create, so the list starts empty.
	    /// </summary>
	    public static TPatList NewList()
		{
			return DataPortal.Create<TPatList>();
		}
        
        public static TPatList GetByPatsNumber(int patsNumber)
	    {
	        return DataPortal.Fetch<TPatList>(new TPatCriteria { PatsNumber = patsNumber });
	    }
		/// <summary>
		/// With a null argument the bill party filter is left unset, and the criteria carries no
		/// filter of its own.
		/// </summary>
		public static TPatList GetByPatsBillPartyNumber(int? patsBillPartyNumber)
	    {
	        TPatCriteria CriteriaItem = new TPatCriteria();
	        if (patsBillPartyNumber.HasValue)
	            CriteriaItem.PatsBillPartyNumber = patsBillPartyNumber.Value;
	     
			return DataPortal.Fetch<TPatList>(CriteriaItem);
	    }
	    
	 
	    public static TPatList GetByOfficeID(int officeID)
	    {
	        return DataPortal.Fetch<TPatList>(new TPatCriteria { OfficeID = officeID });
	    }
		/// <summary>
		/// The office filter is always applied, and the bill party filter is added only when a
		/// value is given.
		/// </summary>
		public static TPatList GetByPatsBillPartyNumberOfficeID(int? patsBillPartyNumber, int officeID)
		{
			TPatCriteria CriteriaItem = new TPatCriteria { OfficeID = officeID };
	        if (patsBillPartyNumber.HasValue)
	            CriteriaItem.PatsBillPartyNumber = patsBillPartyNumber.Value;
	     
			return DataPortal.Fetch<TPatList>(CriteriaItem);
	    }
        
		/// <summary>
		/// Fetches with an empty criteria object.
		/// </summary>
		public static TPatList GetAll()
	    {
	        return DataPortal.Fetch<TPatList>(new TPatCriteria());
	    }
		/// <summary>
		/// Delegates the existence check to TPat.
		/// </summary>
		public static bool Exists(TPatCriteria criteria)
		{
		    return TPat.Exists(criteria);
		}
		#endregion
	}
}
