/*
 * Collects optional filter values for rows of the [dbo].[tClinicalBottomOfChart] table and turns
 * them into query text. Each typed property setter writes into one shared dictionary keyed by
 * column name, and each getter reads back from it, so the dictionary records exactly which columns
 * a caller has assigned. A query builder reads GetWhereClause, GetTopNClause and GetOrderByClause.
 * The WHERE text comes either from a caller-supplied WhereClause or from
 * ADOHelper.BuildWhereStatement applied to that dictionary. ToString renders the same entries as
 * readable text.
 */
using Csla;
using DPMS.Business.Interfaces;
using DPMS.Extensions;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
namespace DPMS.Business.Clinical
{
    [Serializable]
    public class TClinicalBottomOfChartCriteria : CriteriaBase<TClinicalBottomOfChartCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Holds one entry per property that has been assigned, keyed by column name. An unset
        /// property has no entry, but a property set to 0, false or null still has one, so
        /// assigning a default value is not the same as leaving it unset. Assigning the same
        /// property again overwrites its entry instead of adding a second one.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName = string.Empty;


        public TClinicalBottomOfChartCriteria()
        { /* Nothing to do here */ }

        
		
		/// <summary>
		/// Starts the bag with a single BOCChartNumber entry, so this criteria filters on that one
		/// column until more properties are set. The parameterless constructor leaves the bag
		/// empty.
		/// </summary>
		public TClinicalBottomOfChartCriteria(int bOCChartNumber)
		{
			this.BOCChartNumber = bOCChartNumber;
		}

        public int BOCChartNumber
        {
            get { return GetValue<int>("BOCChartNumber"); }
            set { _bag["BOCChartNumber"] = value; }
        }

        public int BOCPatsNumber
        {
            get { return GetValue<int>("BOCPatsNumber"); }
            set { _bag["BOCPatsNumber"] = value; }
        }

        /// <summary>
        /// Reads back DateTime.MinValue when no date has been set, because GetValue falls back to
        /// default(DateTime).
        /// </summary>
        public DateTime BOCChartDate
        {
            get { return GetValue<DateTime>("BOCChartDate"); }
            set { _bag["BOCChartDate"] = value; }
        }

        public string BOCProcedureCode
        {
            get { return GetValue<string>("BOCProcedureCode"); }
            set { _bag["BOCProcedureCode"] = value; }
        }

        public int BOCTxStatus
        {
            get { return GetValue<int>("BOCTxStatus"); }
            set { _bag["BOCTxStatus"] = value; }
        }

        public int BOCUpperArch
        {
            get { return GetValue<int>("BOCUpperArch"); }
            set { _bag["BOCUpperArch"] = value; }
        }

        public int BOCLowerArch
        {
            get { return GetValue<int>("BOCLowerArch"); }
            set { _bag["BOCLowerArch"] = value; }
        }

        public int BOCUpperChain
        {
            get { return GetValue<int>("BOCUpperChain"); }
            set { _bag["BOCUpperChain"] = value; }
        }

        public int BOCLowerChain
        {
            get { return GetValue<int>("BOCLowerChain"); }
            set { _bag["BOCLowerChain"] = value; }
        }

        public bool BOCHeadGear
        {
            get { return GetValue<bool>("BOCHeadGear"); }
            set { _bag["BOCHeadGear"] = value; }
        }

        public int BOCElastics
        {
            get { return GetValue<int>("BOCElastics"); }
            set { _bag["BOCElastics"] = value; }
        }

        public int BOCLeftElastics
        {
            get { return GetValue<int>("BOCLeftElastics"); }
            set { _bag["BOCLeftElastics"] = value; }
        }

        public int BOCRightElastics
        {
            get { return GetValue<int>("BOCRightElastics"); }
            set { _bag["BOCRightElastics"] = value; }
        }

        public string BOCConsult
        {
            get { return GetValue<string>("BOCConsult"); }
            set { _bag["BOCConsult"] = value; }
        }

        public string BOCTreatment
        {
            get { return GetValue<string>("BOCTreatment"); }
            set { _bag["BOCTreatment"] = value; }
        }

        public string BOCDoctor
        {
            get { return GetValue<string>("BOCDoctor"); }
            set { _bag["BOCDoctor"] = value; }
        }

        public string BOCStaff
        {
            get { return GetValue<string>("BOCStaff"); }
            set { _bag["BOCStaff"] = value; }
        }

        public string BOCWeeks
        {
            get { return GetValue<string>("BOCWeeks"); }
            set { _bag["BOCWeeks"] = value; }
        }

        public string BOCFutureApptNotes
        {
            get { return GetValue<string>("BOCFutureApptNotes"); }
            set { _bag["BOCFutureApptNotes"] = value; }
        }

        public int BOCNextApptID
        {
            get { return GetValue<int>("BOCNextApptID"); }
            set { _bag["BOCNextApptID"] = value; }
        }

        public int BOCNextApptDateCount
        {
            get { return GetValue<int>("BOCNextApptDateCount"); }
            set { _bag["BOCNextApptDateCount"] = value; }
        }

        public string BOCNextApptDateValue
        {
            get { return GetValue<string>("BOCNextApptDateValue"); }
            set { _bag["BOCNextApptDateValue"] = value; }
        }

        public int BOCFutureApptProcedure
        {
            get { return GetValue<int>("BOCFutureApptProcedure"); }
            set { _bag["BOCFutureApptProcedure"] = value; }
        }

        public int BOCHygieneGrade
        {
            get { return GetValue<int>("BOCHygieneGrade"); }
            set { _bag["BOCHygieneGrade"] = value; }
        }

        public int BOCCooperationGrade
        {
            get { return GetValue<int>("BOCCooperationGrade"); }
            set { _bag["BOCCooperationGrade"] = value; }
        }

        public string BOCGradingNotes
        {
            get { return GetValue<string>("BOCGradingNotes"); }
            set { _bag["BOCGradingNotes"] = value; }
        }

        public int BOCColor
        {
            get { return GetValue<int>("BOCColor"); }
            set { _bag["BOCColor"] = value; }
        }

        public bool BOCIsNote
        {
            get { return GetValue<bool>("BOCIsNote"); }
            set { _bag["BOCIsNote"] = value; }
        }

        /// <summary>
        /// Stored under the lower-case key "dtmodfd" rather than the property name, so that key is
        /// what shows up in StateBag and ToString.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        public bool Deleted
        {
            get { return GetValue<bool>("Deleted"); }
            set { _bag["Deleted"] = value; }
        }

        public DateTime BOCTxCompletionDate
        {
            get { return GetValue<DateTime>("BOCTxCompletionDate"); }
            set { _bag["BOCTxCompletionDate"] = value; }
        }

        public int BOCVisit
        {
            get { return GetValue<int>("BOCVisit"); }
            set { _bag["BOCVisit"] = value; }
        }

        public string BOCTOrthoReference
        {
            get { return GetValue<string>("BOCTOrthoReference"); }
            set { _bag["BOCTOrthoReference"] = value; }
        }

        public string BOCTUserID
        {
            get { return GetValue<string>("BOCTUserID"); }
            set { _bag["BOCTUserID"] = value; }
        }

        public string PrescriptionID
        {
            get { return GetValue<string>("PrescriptionID"); }
            set { _bag["PrescriptionID"] = value; }
        }

        public int OfficeID
        {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }

        /// <summary>
        /// Returns the live dictionary itself, so entries added or removed through it change what
        /// the property getters return and what GetWhereClause builds.
        /// </summary>
        public Dictionary<string, object> StateBag { get { return this._bag; } }
        public string TableFullName { get { return @"[dbo].[tClinicalBottomOfChart]"; } }

        /// <summary>
        /// Joins each entry, in the bag's enumeration order, as "[Key] = 'Value' AND " and then
        /// cuts the last five characters, which are the trailing " AND ". For example,
        /// BOCChartNumber 12 and BOCPatsNumber 40 give "[BOCChartNumber] = '12' AND [BOCPatsNumber]
        /// = '40'". The empty-bag check must come first, because Remove with a start of -5 would
        /// throw on an empty string. Dates are formatted with the current culture.
        /// </summary>
        public override string ToString()
        {
            string retVal = string.Empty;

            if (this._bag.Count == 0)
            {
                return "No criterion was specified.";
            }

            foreach (var item in this._bag)
            {
                retVal += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            }

            return retVal.Remove(retVal.Length - 5, 5);
        }

        /// <summary>
        /// Unboxes the stored object straight to T. This works because each setter stores a value
        /// of its own property's type. A missing key yields default(T): 0, false, null or
        /// DateTime.MinValue.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object propVal;

            if (this._bag.TryGetValue(name, out propVal))
            {
                return (T)propVal;
            }

            return default(T);
        }

        public int TopNRecords { get; set; } // return TOP N records feature

        /// <summary>
        /// A TopNRecords of 25 gives " TOP 25 ", padded on both sides so it can be spliced into SQL
        /// text as is. The default of 0 gives an empty string and no row limit.
        /// </summary>
        public string GetTopNClause()
        {
            return (this.TopNRecords != 0) ? $@" TOP {this.TopNRecords} " : "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }

        /// <summary>
        /// Any non-null WhereClause wins, and the bag is ignored even if properties were set. Only
        /// when WhereClause is null is the clause built from StateBag.
        /// </summary>
        public string GetWhereClause()
        {
            if (this.WhereClause != null)
            {
                return this.WhereClause;
            }
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
}
