/*
 * Collects filter values for [dbo].[tClinicalTopOfChartTreatment] in one dictionary keyed by
 * column name, and renders them as SQL pieces for a caller to place into a query. Every property
 * setter writes into that shared bag. Assigning a property, even to its type's default, therefore
 * adds a condition, while reading an unassigned property returns the default without adding
 * anything. GetWhereClause either returns an explicit WhereClause or builds text from the bag;
 * GetTopNClause and GetOrderByClause supply the other parts.
 */
using DPMS.Business.Interfaces;
using System;
using System.Collections.Generic;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class TClinicalTopOfChartTreatmentCriteria : Csla.CriteriaBase<TClinicalTopOfChartTreatmentCriteria>, IGeneratedCriteria
	{
		readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;

		#region Constructors

		public TClinicalTopOfChartTreatmentCriteria()
		{ /* Intentionally Empty */ }

		/// <summary>
		/// Only TOCTreatmentNumber is set, so the bag holds that single key and no other condition.
		/// </summary>
		public TClinicalTopOfChartTreatmentCriteria(string tOCTreatmentNumber)
		{
            TOCTreatmentNumber = tOCTreatmentNumber;
        }

		#endregion

		#region Business Methods

		public string TOCTreatmentNumber
		{
			get { return GetValue<string>("TOCTreatmentNumber"); }
			set { _bag["TOCTreatmentNumber"] = value; }
		}

		public string TOCPatsNumber
		{
			get { return GetValue<string>("TOCPatsNumber"); }
			set { _bag["TOCPatsNumber"] = value; }
		}

		public DateTime TOCDate
		{
			get { return GetValue<DateTime>("TOCDate"); }
			set { _bag["TOCDate"] = value; }
		}

		public int TOCMonth
		{
			get { return GetValue<int>("TOCMonth"); }
			set { _bag["TOCMonth"] = value; }
		}

		public string TOCLevel
		{
			get { return GetValue<string>("TOCLevel"); }
			set { _bag["TOCLevel"] = value; }
		}

		public string TOCNonExt
		{
			get { return GetValue<string>("TOCNonExt"); }
			set { _bag["TOCNonExt"] = value; }
		}

		public string TOCExtPoss
		{
			get { return GetValue<string>("TOCExtPoss"); }
			set { _bag["TOCExtPoss"] = value; }
		}

		public string TOCProblem
		{
			get { return GetValue<string>("TOCProblem"); }
			set { _bag["TOCProblem"] = value; }
		}

		/// <summary>
		/// The bag key is upper-case TOCRPE even though the property is spelled Tocrpe. The key,
		/// not the property name, is what appears in the generated text.
		/// </summary>
		public string Tocrpe
		{
			get { return GetValue<string>("TOCRPE"); }
			set { _bag["TOCRPE"] = value; }
		}

		public string TOCFunctAppl
		{
			get { return GetValue<string>("TOCFunctAppl"); }
			set { _bag["TOCFunctAppl"] = value; }
		}

		public string TOCCorrectionOB
		{
			get { return GetValue<string>("TOCCorrectionOB"); }
			set { _bag["TOCCorrectionOB"] = value; }
		}

		public string TOCCorrectionOJ
		{
			get { return GetValue<string>("TOCCorrectionOJ"); }
			set { _bag["TOCCorrectionOJ"] = value; }
		}

		public string TOCSurgPlanned
		{
			get { return GetValue<string>("TOCSurgPlanned"); }
			set { _bag["TOCSurgPlanned"] = value; }
		}

		public string TOCReject
		{
			get { return GetValue<string>("TOCReject"); }
			set { _bag["TOCReject"] = value; }
		}

		public string TOCTreatmentComments
		{
			get { return GetValue<string>("TOCTreatmentComments"); }
			set { _bag["TOCTreatmentComments"] = value; }
		}

		public string TOCDetNonExt
		{
			get { return GetValue<string>("TOCDetNonExt"); }
			set { _bag["TOCDetNonExt"] = value; }
		}

		public string TOCDetProblem
		{
			get { return GetValue<string>("TOCDetProblem"); }
			set { _bag["TOCDetProblem"] = value; }
		}

		public string TOCDetFunctAppl
		{
			get { return GetValue<string>("TOCDetFunctAppl"); }
			set { _bag["TOCDetFunctAppl"] = value; }
		}

		public string TOCDetSurgPlanned
		{
			get { return GetValue<string>("TOCDetSurgPlanned"); }
			set { _bag["TOCDetSurgPlanned"] = value; }
		}

		public int TOCDentitionChartID
		{
			get { return GetValue<int>("TOCDentitionChartID"); }
			set { _bag["TOCDentitionChartID"] = value; }
		}

		/// <summary>
		/// This DateTime is not nullable, so reading it before it is set gives DateTime.MinValue
		/// rather than null. It and Uploaded use the lower-case keys dtmodfd and uploaded.
		/// </summary>
		public DateTime Dtmodfd
		{
			get { return GetValue<DateTime>("dtmodfd"); }
			set { _bag["dtmodfd"] = value; }
		}

		public Boolean Uploaded
		{
			get { return GetValue<Boolean>("uploaded"); }
			set { _bag["uploaded"] = value; }
		}

		#endregion

		public Dictionary<string, object> StateBag { get { return _bag;} }

		public string TableFullName { get { return "[dbo].[tClinicalTopOfChartTreatment]"; } }
		/// <summary>
		/// The early return for an empty bag also keeps Remove from being called with a start index
		/// of -5. Values are quoted as text whatever their type, so TOCMonth 4 appears as
		/// [TOCMonth] = '4'.
		/// </summary>
		public override string ToString()
		{
			string whereClause = string.Empty;
			if (_bag.Count == 0) return "No criterion was specified.";
			foreach (KeyValuePair<string, object> dataItem in _bag)
				whereClause += string.Format("[{0}] = '{1}' AND ", dataItem.Key, dataItem.Value);
			return whereClause.Remove(whereClause.Length - 5, 5);
		}
		/// <summary>
		/// The unboxing cast needs the stored object to be exactly T, or null for a string or
		/// nullable T. Values written through these setters always match their getter's type, but
		/// an entry added directly through StateBag may not.
		/// </summary>
		private T GetValue<T>(string name)
		{
			object result;
			if (_bag.TryGetValue(name, out result)) return (T)result;
			return default(T);
		}
        public int TopNRecords { get; set; }

        /// <summary>
        /// Any non-zero count yields " TOP n " padded with spaces, so it can sit between SELECT and
        /// the column list. Zero produces an empty string, meaning no row limit.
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
        /// A non-null WhereClause takes priority. Otherwise the text comes from
        /// ADOHelper.BuildWhereStatement over the bag, so the two sources are never combined.
        /// </summary>
        public string GetWhereClause()
        {
            if (WhereClause != null)
                return WhereClause;
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
}
