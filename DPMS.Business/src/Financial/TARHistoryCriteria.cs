using System;
using System.Collections.Generic;
using DPMS.Business.Interfaces;
using Csla;

namespace DPMS.Business.Financial
{
    [Serializable]
	public class TARHistoryCriteria : CriteriaBase<TARHistoryCriteria>, IGeneratedCriteria
   {
      #region State Bag
		/// <summary>
		/// Holds only the criteria that have been assigned, keyed by column name. Whether a key is
		/// present, not its value, decides whether a criterion is set. Assigning zero or null still
		/// adds the key, so that value becomes part of the filter.
		/// </summary>
		private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		#endregion
        public string _procName = string.Empty;

        #region Initialization
        /// <summary>
        /// Initializes a new instance of the <see cref="TARHistoryCriteria"/> class.
        /// Required by MobileFormatter when object inflated on server
        /// </summary>
        public TARHistoryCriteria()
        { /* Required by MobileFormatter when object crosses tiers. */ }
     
        
        /// <summary>
        /// Setting the ID puts it in the bag, so this constructor produces a criteria object that
        /// filters on that single key.
        /// </summary>
        public TARHistoryCriteria(int tARHistoryID)
		{
TARHistoryID = tARHistoryID;
		}
		
		#endregion
		
		#region Criteria Properties
	    
        
	
		#region TARHistoryID
		/// <summary>
		/// TARHistoryID
        /// Maps to column TARHistoryID
		/// </summary>
		/// <value>Datatype = int and Nullable = False.</value>
		public int TARHistoryID
		{
			// The key here is "tARHistoryID" while the other keys match their column names
			// exactly. This key is what ToString and the where-clause builder see.
			get { return GetValue<int>("tARHistoryID"); }
			set { _bag["tARHistoryID"] = value; }
        }
		
		#endregion

	    #region HAction
		/// <summary>
		/// HAction
        /// Maps to column HAction
		/// </summary>
		/// <value>Datatype = varchar (1) and Nullable = False.</value>
		public string HAction
		{
			get { return GetValue<string>("HAction"); }
			set { _bag["HAction"] = value; }
        }
		
		#endregion

	    #region HUser
		/// <summary>
		/// HUser
        /// Maps to column HUser
		/// </summary>
		/// <value>Datatype = varchar (20) and Nullable = False.</value>
		public string HUser
		{
			get { return GetValue<string>("HUser"); }
			set { _bag["HUser"] = value; }
        }
		
		#endregion

	    #region HDateTime
		/// <summary>
		/// HDateTime
        /// Maps to column HDateTime
		/// </summary>
		/// <value>Datatype = datetime and Nullable = False.</value>
		public DateTime? HDateTime
		{
			// Nullable here although the column is documented as not null. Storing null still
			// registers the key.
			get { return GetValue<DateTime?>("HDateTime"); }
			set { _bag["HDateTime"] = value; }
        }
		
		#endregion

	    #region ARTransNumber
		/// <summary>
		/// ARTransNumber
        /// Maps to column ARTransNumber
		/// </summary>
		/// <value>Datatype = int and Nullable = False.</value>
		public int ARTransNumber
		{
			get { return GetValue<int>("ARTransNumber"); }
			set { _bag["ARTransNumber"] = value; }
        }
		
		#endregion

	    #region ARPatsNumber
		/// <summary>
		/// ARPatsNumber
        /// Maps to column ARPatsNumber
		/// </summary>
		/// <value>Datatype = int and Nullable = True.</value>
		public int? ARPatsNumber
		{
			get { return GetValue<int?>("ARPatsNumber"); }
			set { _bag["ARPatsNumber"] = value; }
        }
		
		#endregion

	    #region ARSystemDate
		/// <summary>
		/// ARSystemDate
        /// Maps to column ARSystemDate
		/// </summary>
		/// <value>Datatype = datetime and Nullable = False.</value>
		public DateTime ARSystemDate
		{
			get { return GetValue<DateTime>("ARSystemDate"); }
			set { _bag["ARSystemDate"] = value; }
        }
		
		#endregion

	    #region ARRecordDate
		/// <summary>
		/// ARRecordDate
        /// Maps to column ARRecordDate
		/// </summary>
		/// <value>Datatype = datetime and Nullable = False.</value>
		public DateTime ARRecordDate
		{
			get { return GetValue<DateTime>("ARRecordDate"); }
			set { _bag["ARRecordDate"] = value; }
        }
		
		#endregion

	    #region ARUserID
		/// <summary>
		/// ARUserID
        /// Maps to column ARUserID
		/// </summary>
		/// <value>Datatype = varchar (20) and Nullable = False.</value>
		public string ARUserID
		{
			get { return GetValue<string>("ARUserID"); }
			set { _bag["ARUserID"] = value; }
        }
		
		#endregion

	    #region ARCode
		/// <summary>
		/// ARCode
        /// Maps to column ARCode
		/// </summary>
		/// <value>Datatype = int and Nullable = False.</value>
		public int ARCode
		{
			get { return GetValue<int>("ARCode"); }
			set { _bag["ARCode"] = value; }
        }
		
		#endregion

	    #region ARType
		/// <summary>
		/// ARType
        /// Maps to column ARType
		/// </summary>
		/// <value>Datatype = int and Nullable = False.</value>
		public int ARType
		{
			get { return GetValue<int>("ARType"); }
			set { _bag["ARType"] = value; }
        }
		
		#endregion

	    #region ARAmount
		/// <summary>
		/// ARAmount
        /// Maps to column ARAmount
		/// </summary>
		/// <value>Datatype = money and Nullable = False.</value>
		public decimal ARAmount
		{
			get { return GetValue<decimal>("ARAmount"); }
			set { _bag["ARAmount"] = value; }
        }
		
		#endregion

	    #region Dtmodfd
		/// <summary>
		/// Dtmodfd
        /// Maps to column dtmodfd
		/// </summary>
		/// <value>Datatype = datetime and Nullable = False.</value>
		public DateTime Dtmodfd
		{
			get { return GetValue<DateTime>("dtmodfd"); }
			set { _bag["dtmodfd"] = value; }
        }
		
		#endregion

	    #region ARAuxRef1
		/// <summary>
		/// ARAuxRef1
        /// Maps to column ARAuxRef1
		/// </summary>
		/// <value>Datatype = int and Nullable = True.</value>
		public int? ARAuxRef1
		{
			get { return GetValue<int?>("ARAuxRef1"); }
			set { _bag["ARAuxRef1"] = value; }
        }
		
		#endregion

	    #region Note
		/// <summary>
		/// Note
        /// Maps to column Note
		/// </summary>
		/// <value>Datatype = text and Nullable = False.</value>
		public string Note
		{
			get { return GetValue<string>("Note"); }
			set { _bag["Note"] = value; }
        }
		
		#endregion

	    #region Color
		/// <summary>
		/// Color
        /// Maps to column Color
		/// </summary>
		/// <value>Datatype = smallint and Nullable = False.</value>
		public int Color
		{
			get { return GetValue<int>("Color"); }
			set { _bag["Color"] = value; }
        }
		
		#endregion

	    #region ARReference
		/// <summary>
		/// ARReference
        /// Maps to column ARReference
		/// </summary>
		/// <value>Datatype = varchar (20) and Nullable = False.</value>
		public string ARReference
		{
			get { return GetValue<string>("ARReference"); }
			set { _bag["ARReference"] = value; }
        }
		
		#endregion

	    #region NonFinAmt
		/// <summary>
		/// NonFinAmt
        /// Maps to column NonFinAmt
		/// </summary>
		/// <value>Datatype = money and Nullable = True.</value>
		public decimal? NonFinAmt
		{
			get { return GetValue<decimal?>("NonFinAmt"); }
			set { _bag["NonFinAmt"] = value; }
        }
		
		#endregion

	    #region InsPolID
		/// <summary>
		/// InsPolID
        /// Maps to column InsPolID
		/// </summary>
		/// <value>Datatype = int and Nullable = True.</value>
		public int? InsPolID
		{
			get { return GetValue<int?>("InsPolID"); }
			set { _bag["InsPolID"] = value; }
        }
		
		#endregion

	    #region AdjLine
		/// <summary>
		/// AdjLine
        /// Maps to column AdjLine
		/// </summary>
		/// <value>Datatype = tinyint and Nullable = False.</value>
		public int AdjLine
		{
			get { return GetValue<int>("AdjLine"); }
			set { _bag["AdjLine"] = value; }
        }
		
		#endregion

	    #region EODHeader
		/// <summary>
		/// EODHeader
        /// Maps to column EODHeader
		/// </summary>
		/// <value>Datatype = int and Nullable = True.</value>
		public int? EODHeader
		{
			get { return GetValue<int?>("EODHeader"); }
			set { _bag["EODHeader"] = value; }
        }
		
		#endregion

	    #region OfficeID
		/// <summary>
		/// OfficeID
        /// Maps to column OfficeID
		/// </summary>
		/// <value>Datatype = tinyint and Nullable = False.</value>
		public int OfficeID
		{
			get { return GetValue<int>("OfficeID"); }
			set { _bag["OfficeID"] = value; }
        }
		
		#endregion

		#endregion
	    
		/// <summary>
		/// Exposes the live dictionary, not a copy, so entries added or removed through it change
		/// the criteria directly.
		/// </summary>
		public Dictionary<string, object> StateBag
		{
			get { return _bag; }
		}
		
		public string TableFullName
		{
			get { return "[dbo].[tAR_History]"; }
		}
		
	    #region Display String
		/// <summary>
		/// override <see cref="object.ToString" />
		/// </summary>
		/// <returns>String representation of the TARHistoryCriteria</returns>
		public override string ToString()
		{
		    var output = string.Empty;
            // Without this check, the Remove below would be given a negative start index on an
            // empty string.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (var item in _bag)
            {
                // Values are formatted with their default ToString and quoted only for display.
                // This text is descriptive and is not the filter used by the query.
                output += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            }
            // Each entry adds the five-character separator " AND ", so removing the last five
            // characters drops only the trailing one. Two entries give "[OfficeID] = '3' AND
            // [ARCode] = '7'". The bag is known to be non-empty here, so the length is at least
            // five.
            return output.Remove(output.Length - 5, 5);
		}
		#endregion
		
		#region private methods
		/// <summary>
		/// An unset key returns default(T): 0 for int, null for string and nullable types,
		/// DateTime.MinValue for DateTime. A read therefore cannot tell "not set" from "set to the
		/// default"; check StateBag for the key when that matters.
		/// </summary>
		private T GetValue<T>(string name)
        {
            object val;

            if (_bag.TryGetValue(name, out val))
            {
                // The cast is a direct unbox, so the stored object must be exactly T. Each
                // property writes and reads the same type, which keeps this valid as long as the
                // bag is filled only through the properties.
                return (T)val;
            }
            return default(T);
        }
		#endregion
	    #region Extended Properties
        public int TopNRecords { get; set;}
        
        public string GetTopNClause()
        {
            // Zero means no limit and yields an empty string. Any other value, including a
            // negative one, is written into the clause as it is, padded with spaces so it can sit
            // between SELECT and the column list.
            if (TopNRecords != 0)
                return String.Format(" TOP {0} ", TopNRecords);
            return "";
        }

        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            // May return null when no sort order was assigned.
            return OrderByClause;
        }
        public string GetWhereClause()
        {
            if (WhereClause != null)
                return WhereClause;
            // Used only when no explicit WhereClause was assigned, so a caller-set clause
            // overrides every property value in the bag. The bag decides the columns; an empty bag
            // means no property was ever set.
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
        #endregion

	}
}
