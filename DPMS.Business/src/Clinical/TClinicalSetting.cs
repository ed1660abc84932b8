/*
 * Loads clinical setting rows into a CSLA dynamic list and defines three criteria classes that
 * describe which rows to read. A static factory on the list calls the data portal, which runs
 * DataPortal_Fetch with a TClinicalSettingCriteria. That method either runs the criteria's stored
 * procedure or builds a SELECT on tClinicalSetting from the criteria's TOP, WHERE and ORDER BY
 * text, then turns each result row into a TClinicalSetting. All three criteria classes keep their
 * filter values in one dictionary, the state bag. The bag supplies both the command parameters and
 * the generated WHERE clause.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Csla;
using Csla.Validation;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Clinical
{
	/// <summary>
	/// Items are TClinicalSetting objects. GetByGenericCriteria lets callers that only know
	/// IListRecordsetSupport fetch a list from an IGeneratedCriteria.
	/// </summary>
	[Serializable]
	public class TClinicalSettingList : Csla.DynamicListBase<TClinicalSetting>, IListRecordsetSupport
	{
		#region Authorization Rules

		/// <summary>
		/// The body is empty, so this type adds no authorization rules of its own.
		/// </summary>
		protected void AddAuthorizationRules()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// RunLocal makes the data portal run this create on the calling side. The empty body
		/// leaves the new list with no items.
		/// </summary>
		[RunLocal]
		protected void DataPortal_Create()
		{
		}

		private void DataPortal_Fetch(TClinicalSettingCriteria criteria)
		{
			this.RaiseListChangedEvents = false;

			string strSQL = String.Empty;
			// A non-empty procedure name wins, and its text becomes the command text. Otherwise a
			// SELECT is built from the criteria.
			if (criteria._procName != String.Empty)
			{
				strSQL = criteria._procName;
			}
			else
			{
				// The placeholders are not in positional order: {2} (TOP) follows SELECT, while
				// {0} (WHERE) and {1} (ORDER BY) follow the table name. With TopNRecords = 5 and a
				// null OrderByClause, the text starts "SELECT  TOP 5  [SetID], ..." and ends after
				// the WHERE text, because String.Format writes null as empty.
				strSQL = String.Format("SELECT {2} " +
								 "[SetID], " +
								 "[SetInfoBarVisible], " +
								 "[SetIconBarVisible], " +
								 "[SetCustomizeVisible], " +
								 "[SetViewAlign], " +
								 "[SetViewChart], " +
								 "[SetViewTabBox], " +
								 "[SetPatLevelViewField], " +
								 "[SetAlertsNumberOfBlinks], " +
								 "[SetAlertsSoundEnabled], " +
								 "[SetAlertsWaveFile], " +
								 "[dtmodfd], " +
								 "[SetCompleted], " +
								 "[SetUnScheduled], " +
								 "[SetScheduled], " +
								 "[SetIgnore], " +
								 "[SetComments] " +
								 "FROM [dbo].[tClinicalSetting] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
			}

			// The connection comes from ADOHelper.ConnectionString. The using blocks dispose the
			// connection, command and reader even when the query throws.
			using (SqlConnection cnn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cnn.Open();
				using (SqlCommand cmd = new SqlCommand(strSQL, cnn))
				{
					// Without this, the procedure name would be sent as plain SQL text.
					if (criteria._procName != String.Empty)
						cmd.CommandType = System.Data.CommandType.StoredProcedure;
					// ADOHelper.SqlParameters receives the same state bag that feeds the generated
					// WHERE clause. Its parameters are attached to the command for both the
					// procedure and the text query.
					cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					// SafeDataReader is CSLA's reader wrapper, which returns default values in
					// place of database nulls.
					using (SafeDataReader dr = new SafeDataReader(cmd.ExecuteReader()))
					{
						// This Read followed by do/while behaves the same as a plain while loop: a
						// query that returns no rows leaves the list empty.
						if (dr.Read())
						{
							do
							{
								Add(new TClinicalSetting(dr));
							} while (dr.Read());
						}
					}
				}
			}

			this.RaiseListChangedEvents = true;
		}
		#endregion


        /// <summary>
        /// The cast throws InvalidCastException if any criteria type other than
        /// TClinicalSettingCriteria is passed in.
        /// </summary>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return Csla.DataPortal.Fetch<TClinicalSettingList>((TClinicalSettingCriteria)criteria);
        }

		public static TClinicalSettingList Get(TClinicalSettingCriteria criteria)
		{
			return Csla.DataPortal.Fetch<TClinicalSettingList>(criteria);
		}

		/// <summary>
		/// The constructor is private, so instances come only from the data portal factories.
		/// AllowNew lets data-bound controls call AddNew, which reaches AddNewCore.
		/// </summary>
		private TClinicalSettingList()
		{
			AllowNew = true;
		}

		/// <summary>
		/// A new item is created through the TClinicalSetting factory and added to this list. It is
		/// returned so that the binding source can start editing it.
		/// </summary>
		protected override TClinicalSetting AddNewCore()
		{
			TClinicalSetting item = TClinicalSetting.NewTClinicalSetting();
			if (item == null)
				item = TClinicalSetting.NewTClinicalSetting();
			this.Add(item);
			return item;
		}

		/// <summary>
		/// Runs through DataPortal_Create, so the list comes back empty without a database read.
		/// </summary>
		public static TClinicalSettingList NewList()
		{
			return Csla.DataPortal.Create<TClinicalSettingList>();
		}

		/// <summary>
		/// Only SetID is in the state bag, so the generated WHERE clause and parameters come from
		/// that one entry. For example, setID = 3 puts SetID = 3 in the bag.
		/// </summary>
		public static TClinicalSettingList GetBySetID(int setID)
		{
			return Csla.DataPortal.Fetch<TClinicalSettingList>(new TClinicalSettingCriteria() { SetID = setID });
		}

		/// <summary>
		/// Gets the TClinicalSetting as a list.
		/// </summary>
		/// <returns></returns>
		public static TClinicalSettingList GetAll()
		{
			// No property is set, so the state bag is empty, TopNRecords is 0 and WhereClause and
			// OrderByClause are null.
			return Csla.DataPortal.Fetch<TClinicalSettingList>(new TClinicalSettingCriteria());
		}

		/// <summary>
		/// Passes the same criteria straight to TClinicalSetting.Exists; the list itself runs no
		/// query.
		/// </summary>
		public static bool Exists(TClinicalSettingCriteria criteria)
		{
			return TClinicalSetting.Exists(criteria);
		}
	}

    /// <summary>
    /// Criteria for [dbo].[tClinical]. It uses the same state-bag mechanics as the other two
    /// criteria classes in this file.
    /// </summary>
    [Serializable()]
    public class TClinicalCriteria : Csla.CriteriaBase<TClinicalCriteria>
        , IGeneratedCriteria
    {
        #region Backward compatibility
        /// <summary>
        /// State bag to hold the properties and their values.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// Holds a stored procedure name to run in place of a generated SELECT. An empty string
        /// means no procedure.
        /// </summary>
        public String _procName = String.Empty;
        #endregion

        #region Constructors
        public TClinicalCriteria()
        { }

        public TClinicalCriteria(int clinicalTransNumber)
        {
            ClinicalTransNumber = clinicalTransNumber;
        }
        #endregion

        #region Properties
        /// <summary>
        /// A property that was never set reads as default(T) but adds no bag entry, so it does not
        /// filter. Setting it to 0 does add an entry, so it filters on 0.
        /// </summary>
        public int ClinicalTransNumber
        {
            get { return GetValue<int>("ClinicalTransNumber"); }
            set { _bag["ClinicalTransNumber"] = value; }
        }

        public int ClinicalTransPats
        {
            get { return GetValue<int>("ClinicalTransPats"); }
            set { _bag["ClinicalTransPats"] = value; }
        }

        public DateTime ClinicalTransSystemDate
        {
            get { return GetValue<DateTime>("ClinicalTransSystemDate"); }
            set { _bag["ClinicalTransSystemDate"] = value; }
        }

        public DateTime ClinicalTransDate
        {
            get { return GetValue<DateTime>("ClinicalTransDate"); }
            set { _bag["ClinicalTransDate"] = value; }
        }

        public int ClinicalTransCode
        {
            get { return GetValue<int>("ClinicalTransCode"); }
            set { _bag["ClinicalTransCode"] = value; }
        }

        public String ClinicalTransNotes
        {
            get { return GetValue<String>("ClinicalTransNotes"); }
            set { _bag["ClinicalTransNotes"] = value; }
        }

        /// <summary>
        /// Nullable: assigning null stores a null entry in the bag, and the getter then returns
        /// null.
        /// </summary>
        public int? ClinicalARReference
        {
            get { return GetValue<int?>("ClinicalARReference"); }
            set { _bag["ClinicalARReference"] = value; }
        }

        public String ClinicalUser
        {
            get { return GetValue<String>("ClinicalUser"); }
            set { _bag["ClinicalUser"] = value; }
        }

        /// <summary>
        /// The bag key is lower-case "dtmodfd", not the property name. Keys are used as column
        /// names by ToString.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        public String PrescriptionID
        {
            get { return GetValue<String>("PrescriptionID"); }
            set { _bag["PrescriptionID"] = value; }
        }

        public int OfficeID
        {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }

        /// <summary>
        /// Returns the live dictionary, not a copy. Changes made through it alter the parameters
        /// and the WHERE clause.
        /// </summary>
        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return "[dbo].[tClinical]"; }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Produces "[Key] = 'Value'" pairs joined by AND, then removes the trailing five
        /// characters " AND ". For example, a bag holding ClinicalTransNumber 7 and OfficeID 2
        /// gives "[ClinicalTransNumber] = '7' AND [OfficeID] = '2'", with pairs in the dictionary's
        /// enumeration order.
        /// </summary>
        public override string ToString()
        {
            String result = String.Empty;

            if (_bag.Count == 0)
            {
                return "No criterion was specified.";
            }

            foreach (KeyValuePair<String, object> keyValue in _bag)
            {
                result += String.Format("[{0}] = '{1}' AND ", keyValue.Key, keyValue.Value);
            }

            return result.Remove(result.Length - 5, 5);
        }

        /// <summary>
        /// The value is unboxed with a direct cast. An entry of another type, such as one written
        /// through StateBag, throws InvalidCastException.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object value;
            if (_bag.TryGetValue(name, out value))
            {
                return (T)value;
            }
            else
            {
                return default(T);
            }
        }
        #endregion

        #region IGeneratedCriteria Members

        /// <summary>
        /// Zero means no row limit.
        /// </summary>
        public int TopNRecords { get; set; }

        /// <summary>
        /// For example, TopNRecords = 10 returns " TOP 10 ". Its surrounding spaces keep it apart
        /// from SELECT and the first column.
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
            {
                return String.Format(" TOP {0} ", TopNRecords);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Any non-null value, including an empty string, replaces the bag-generated clause and is
        /// used verbatim.
        /// </summary>
        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }

        /// <summary>
        /// The result is placed directly after the table name in a query, so a custom clause has to
        /// include the WHERE keyword itself.
        /// </summary>
        public string GetWhereClause()
        {
            // Prefer the developer specified Where clause.
            if (this.WhereClause != null)
            {
                return WhereClause;
            }
            else // use the auto-generated where clause.
            {
                return ADOHelper.BuildWhereStatement(this.StateBag);
            }
        }
        #endregion
    }
	
	/// <summary>
	/// Criteria for [dbo].[tClinicalIcon], using the same state-bag mechanics as the other criteria
	/// classes.
	/// </summary>
	[Serializable]

    public class TClinicalIconCriteria : Csla.CriteriaBase<TClinicalIconCriteria>
        , IGeneratedCriteria
    {
        #region Backward compatibility
        /// <summary>
        /// State bag to hold the properties and their values.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public String _procName = String.Empty;
        #endregion

        #region Constructors
        public TClinicalIconCriteria()
        { }

        public TClinicalIconCriteria(int iconID)
        {
            IconID = iconID;
        }
        #endregion

        #region Properties
        public int IconID
        {
            get { return GetValue<int>("IconID"); }
            set { _bag["IconID"] = value; }
        }

        public String IconName
        {
            get { return GetValue<String>("IconName"); }
            set { _bag["IconName"] = value; }
        }

        public int IconValue
        {
            get { return GetValue<int>("IconValue"); }
            set { _bag["IconValue"] = value; }
        }

        public int IconLocation
        {
            get { return GetValue<int>("IconLocation"); }
            set { _bag["IconLocation"] = value; }
        }

        /// <summary>
        /// An unset IconVisible reads as false yet applies no filter. Only an explicit assignment
        /// adds it to the bag.
        /// </summary>
        public bool IconVisible
        {
            get { return GetValue<bool>("IconVisible"); }
            set { _bag["IconVisible"] = value; }
        }

        public bool IconDefault
        {
            get { return GetValue<bool>("IconDefault"); }
            set { _bag["IconDefault"] = value; }
        }

        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return "[dbo].[tClinicalIcon]"; }
        }
        #endregion

        #region Helper Methods
        public override string ToString()
        {
            String result = String.Empty;

            if (_bag.Count == 0)
            {
                return "No criterion was specified.";
            }

            foreach (KeyValuePair<String, object> keyValue in _bag)
            {
                result += String.Format("[{0}] = '{1}' AND ", keyValue.Key, keyValue.Value);
            }

            return result.Remove(result.Length - 5, 5);
        }

        private T GetValue<T>(string name)
        {
            object value;
            if (_bag.TryGetValue(name, out value))
            {
                return (T)value;
            }
            else
            {
                return default(T);
            }
        }
        #endregion

        #region IGeneratedCriteria Members

        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            if (TopNRecords != 0)
            {
                return String.Format(" TOP {0} ", TopNRecords);
            }
            else
            {
                return "";
            }
        }

        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }

        public string GetWhereClause()
        {
            // Prefer the developer specified Where clause.
            if (this.WhereClause != null)
            {
                return WhereClause;
            }
            else // use the auto-generated where clause.
            {
                return ADOHelper.BuildWhereStatement(this.StateBag);
            }
        }
        #endregion
    }

    /// <summary>
    /// The list fetch consumes this criteria type: its procedure name, state bag and clause methods
    /// decide the query run on [dbo].[tClinicalSetting].
    /// </summary>
    [Serializable()]
    public class TClinicalSettingCriteria : Csla.CriteriaBase<TClinicalSettingCriteria>
        , IGeneratedCriteria
    {
        #region Backward compatibility
        /// <summary>
        /// State bag to hold the properties and their values.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// DataPortal_Fetch of the list checks this field first. A non-empty value runs as a stored
        /// procedure, with the state bag as its parameters.
        /// </summary>
        public String _procName = String.Empty;
        #endregion

        #region Constructors
        public TClinicalSettingCriteria()
        { }

        /// <summary>
        /// Gives the same bag as setting SetID on an empty instance, which is what GetBySetID does.
        /// </summary>
        public TClinicalSettingCriteria(int setID)
        {
            SetID = setID;
        }
        #endregion

        #region Properties
        public int SetID
        {
            get { return GetValue<int>("SetID"); }
            set { _bag["SetID"] = value; }
        }

        public bool SetInfoBarVisible
        {
            get { return GetValue<bool>("SetInfoBarVisible"); }
            set { _bag["SetInfoBarVisible"] = value; }
        }

        public bool SetIconBarVisible
        {
            get { return GetValue<bool>("SetIconBarVisible"); }
            set { _bag["SetIconBarVisible"] = value; }
        }

        public bool SetCustomizeVisible
        {
            get { return GetValue<bool>("SetCustomizeVisible"); }
            set { _bag["SetCustomizeVisible"] = value; }
        }

        public int SetViewAlign
        {
            get { return GetValue<int>("SetViewAlign"); }
            set { _bag["SetViewAlign"] = value; }
        }

        public int SetViewChart
        {
            get { return GetValue<int>("SetViewChart"); }
            set { _bag["SetViewChart"] = value; }
        }

        public int SetViewTabBox
        {
            get { return GetValue<int>("SetViewTabBox"); }
            set { _bag["SetViewTabBox"] = value; }
        }

        public int SetPatLevelViewField
        {
            get { return GetValue<int>("SetPatLevelViewField"); }
            set { _bag["SetPatLevelViewField"] = value; }
        }

        public int SetAlertsNumberOfBlinks
        {
            get { return GetValue<int>("SetAlertsNumberOfBlinks"); }
            set { _bag["SetAlertsNumberOfBlinks"] = value; }
        }

        public bool SetAlertsSoundEnabled
        {
            get { return GetValue<bool>("SetAlertsSoundEnabled"); }
            set { _bag["SetAlertsSoundEnabled"] = value; }
        }

        public String SetAlertsWaveFile
        {
            get { return GetValue<String>("SetAlertsWaveFile"); }
            set { _bag["SetAlertsWaveFile"] = value; }
        }

        /// <summary>
        /// Stored under the key "dtmodfd", which matches the column name in the list's SELECT.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        public bool SetCompleted
        {
            get { return GetValue<bool>("SetCompleted"); }
            set { _bag["SetCompleted"] = value; }
        }

        public bool SetUnScheduled
        {
            get { return GetValue<bool>("SetUnScheduled"); }
            set { _bag["SetUnScheduled"] = value; }
        }

        public bool SetScheduled
        {
            get { return GetValue<bool>("SetScheduled"); }
            set { _bag["SetScheduled"] = value; }
        }

        public bool SetIgnore
        {
            get { return GetValue<bool>("SetIgnore"); }
            set { _bag["SetIgnore"] = value; }
        }

        public bool SetComments
        {
            get { return GetValue<bool>("SetComments"); }
            set { _bag["SetComments"] = value; }
        }

        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return "[dbo].[tClinicalSetting]"; }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Same text format as the other criteria: the trailing " AND " is removed, and an empty
        /// bag returns a fixed message.
        /// </summary>
        public override string ToString()
        {
            String result = String.Empty;

            if (_bag.Count == 0)
            {
                return "No criterion was specified.";
            }

            foreach (KeyValuePair<String, object> keyValue in _bag)
            {
                result += String.Format("[{0}] = '{1}' AND ", keyValue.Key, keyValue.Value);
            }

            return result.Remove(result.Length - 5, 5);
        }

        /// <summary>
        /// Returns default(T) for an absent key, such as false for an unset flag or null for an
        /// unset string.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object value;
            if (_bag.TryGetValue(name, out value))
            {
                return (T)value;
            }
            else
            {
                return default(T);
            }
        }
        #endregion

        #region IGeneratedCriteria Members

        public int TopNRecords { get; set; }

        /// <summary>
        /// The result fills the {2} slot right after SELECT in DataPortal_Fetch.
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
            {
                return String.Format(" TOP {0} ", TopNRecords);
            }
            else
            {
                return "";
            }
        }

        public string WhereClause { get; set; }
        /// <summary>
        /// The text is inserted verbatim after the WHERE text, so it must carry its own ORDER BY
        /// keyword. Null adds nothing.
        /// </summary>
        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }

        /// <summary>
        /// When WhereClause is null, ADOHelper.BuildWhereStatement builds the clause from the state
        /// bag, the same dictionary that also becomes the command parameters.
        /// </summary>
        public string GetWhereClause()
        {
            // Prefer the developer specified Where clause.
            if (this.WhereClause != null)
            {
                return WhereClause;
            }
            else // use the auto-generated where clause.
            {
                return ADOHelper.BuildWhereStatement(this.StateBag);
            }
        }
        #endregion
    }
}
