/*
 * Builds query criteria for [dbo].[tDentalMacro]. Each property reads and writes its own entry in
 * a dictionary keyed by column name, and that dictionary is exposed as StateBag. The same bag
 * drives ToString and the generated WHERE text. TopNRecords, WhereClause and OrderByClause live
 * outside the bag and never become conditions themselves.
 */
using DPMS.Business.Interfaces;
using System;
using System.Collections.Generic;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class TDentalMacroCriteria : Csla.CriteriaBase<TDentalMacroCriteria>, IGeneratedCriteria
	{
		readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;

		#region Constructors

		public TDentalMacroCriteria()
		{ /* Intentionally Empty */ }

		/// <summary>
		/// This filters on MacroButton alone. Other columns can be added afterwards by assigning
		/// their properties.
		/// </summary>
		public TDentalMacroCriteria(int macroButton)
		{
            MacroButton = macroButton;
        }

		#endregion

		#region Business Methods

		public int MacroButton
		{
			get { return GetValue<int>("MacroButton"); }
			set { _bag["MacroButton"] = value; }
		}

		/// <summary>
		/// The value is stored as a boxed Int16, and GetValue&lt;Int16&gt; depends on that exact
		/// type to unbox it.
		/// </summary>
		public Int16 MacroPic
		{
			get { return GetValue<Int16>("MacroPic"); }
			set { _bag["MacroPic"] = value; }
		}

		public int ProcedureID
		{
			get { return GetValue<int>("ProcedureID"); }
			set { _bag["ProcedureID"] = value; }
		}

		public string ProviderID
		{
			get { return GetValue<string>("ProviderID"); }
			set { _bag["ProviderID"] = value; }
		}

		public Boolean Deleted
		{
			get { return GetValue<Boolean>("Deleted"); }
			set { _bag["Deleted"] = value; }
		}

		/// <summary>
		/// The key is lower-case dtmodfd, unlike most keys here, which match their property names.
		/// </summary>
		public DateTime Dtmodfd
		{
			get { return GetValue<DateTime>("dtmodfd"); }
			set { _bag["dtmodfd"] = value; }
		}

		public string Tooth
		{
			get { return GetValue<string>("Tooth"); }
			set { _bag["Tooth"] = value; }
		}

		public int Surface
		{
			get { return GetValue<int>("Surface"); }
			set { _bag["Surface"] = value; }
		}

		public string Notes
		{
			get { return GetValue<string>("Notes"); }
			set { _bag["Notes"] = value; }
		}

		public int Status
		{
			get { return GetValue<int>("Status"); }
			set { _bag["Status"] = value; }
		}

		public Boolean Usetext
		{
			get { return GetValue<Boolean>("Usetext"); }
			set { _bag["Usetext"] = value; }
		}

		public string MacroName
		{
			get { return GetValue<string>("MacroName"); }
			set { _bag["MacroName"] = value; }
		}

		public int OfficeID
		{
			get { return GetValue<int>("OfficeID"); }
			set { _bag["OfficeID"] = value; }
		}

		#endregion

		public Dictionary<string, object> StateBag { get { return _bag;} }

		public string TableFullName { get { return "[dbo].[tDentalMacro]"; } }
		/// <summary>
		/// Values come out in the bag's enumeration order. For example, MacroButton 2 and Deleted
		/// false give [MacroButton] = '2' AND [Deleted] = 'False'.
		/// </summary>
		public override string ToString()
		{
			string whereClause = string.Empty;
			if (_bag.Count == 0) return "No criterion was specified.";
			foreach (KeyValuePair<string, object> dataItem in _bag)
				whereClause += string.Format("[{0}] = '{1}' AND ", dataItem.Key, dataItem.Value);
			return whereClause.Remove(whereClause.Length - 5, 5);
		}
		private T GetValue<T>(string name)
		{
			object result;
			if (_bag.TryGetValue(name, out result)) return (T)result;
			return default(T);
		}
        public int TopNRecords { get; set; }

        /// <summary>
        /// For example, TopNRecords 10 gives " TOP 10 "; leaving it at 0 returns an empty string.
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);
            return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }
        
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// An assigned WhereClause is returned as is, and the bag is not consulted at all.
        /// </summary>
        public string GetWhereClause()
        {
            if (WhereClause != null)
                return WhereClause;
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
}
