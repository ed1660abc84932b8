/*
 * Holds filter values for insurance coverage rows in one dictionary keyed by column name and turns
 * them into SQL fragments for the fetch in TInsCoverageList. When _procName is set, that fetch
 * runs it as a stored procedure. Otherwise it formats a SELECT from GetTopNClause, GetWhereClause
 * and GetOrderByClause. In both cases it builds command parameters from the same StateBag. The one
 * dictionary therefore feeds both the conditions and the parameter values, and callers may add
 * keys that have no typed property, such as PatsNumber.
 */
#pragma warning disable 1591
namespace DPMS.Business.Insurance
{
    using System;
    using System.Collections.Generic;
    using Csla;
    using Csla.Data;
    /// <summary>
    /// TInsCoverage Business Object Criteria (Generated 09/13/2019 16:22:17)
    /// </summary>
    [Serializable]
    public class TInsCoverageCriteria
        : CriteriaBase<TInsCoverageCriteria>, DPMS.Business.Interfaces.IGeneratedCriteria
    {
        /// <summary>
        /// Every setter writes here and every getter reads here. A property that was never set
        /// reads as 0, false, null or DateTime.MinValue, and it cannot be told apart from one set
        /// to that value.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// Empty means a table SELECT. GetForPatient and GetForFamily put a procedure name here,
        /// and the list's fetch then switches the command to StoredProcedure.
        /// </summary>
        public string _procName = string.Empty;
        public TInsCoverageCriteria()
        {}
        /// <summary>
        /// Puts a single CoverageID entry in the bag, the same as setting the property on an empty
        /// instance.
        /// </summary>
        public TInsCoverageCriteria(int coverageID)
        {
            CoverageID = coverageID;
        }
        public System.Int32 CoverageID
        {
            get { return GetValue<System.Int32>("CoverageID"); }
            set { _bag["CoverageID"] = value; }
        }
        public System.Int32 CarrierID
        {
            get { return GetValue<System.Int32>("CarrierID"); }
            set { _bag["CarrierID"] = value; }
        }
        public System.Int32 EmployerID
        {
            get { return GetValue<System.Int32>("EmployerID"); }
            set { _bag["EmployerID"] = value; }
        }
        public System.String GroupNumber
        {
            get { return GetValue<System.String>("GroupNumber"); }
            set { _bag["GroupNumber"] = value; }
        }
        public System.String GroupName
        {
            get { return GetValue<System.String>("GroupName"); }
            set { _bag["GroupName"] = value; }
        }
        public System.Int32 DiagnosticPercent
        {
            get { return GetValue<System.Int32>("DiagnosticPercent"); }
            set { _bag["DiagnosticPercent"] = value; }
        }
        public System.Int32 PreventivePercent
        {
            get { return GetValue<System.Int32>("PreventivePercent"); }
            set { _bag["PreventivePercent"] = value; }
        }
        public System.Int32 RestorativePercent
        {
            get { return GetValue<System.Int32>("RestorativePercent"); }
            set { _bag["RestorativePercent"] = value; }
        }
        public System.Int32 EndoPercent
        {
            get { return GetValue<System.Int32>("EndoPercent"); }
            set { _bag["EndoPercent"] = value; }
        }
        public System.Int32 PerioPercent
        {
            get { return GetValue<System.Int32>("PerioPercent"); }
            set { _bag["PerioPercent"] = value; }
        }
        public System.Int32 ProsthoRemovePercent
        {
            get { return GetValue<System.Int32>("ProsthoRemovePercent"); }
            set { _bag["ProsthoRemovePercent"] = value; }
        }
        public System.Int32 MaxilloPercent
        {
            get { return GetValue<System.Int32>("MaxilloPercent"); }
            set { _bag["MaxilloPercent"] = value; }
        }
        public System.Int32 ImplantPercent
        {
            get { return GetValue<System.Int32>("ImplantPercent"); }
            set { _bag["ImplantPercent"] = value; }
        }
        public System.Int32 ProsthoFixedPercent
        {
            get { return GetValue<System.Int32>("ProsthoFixedPercent"); }
            set { _bag["ProsthoFixedPercent"] = value; }
        }
        public System.Int32 OralPercent
        {
            get { return GetValue<System.Int32>("OralPercent"); }
            set { _bag["OralPercent"] = value; }
        }
        /// <summary>
        /// Because the type is nullable, assigning null still adds the key with a null value. The
        /// getter then returns null, since a boxed null unboxes to int?.
        /// </summary>
        public System.Int32? OrthoPercent
        {
            get { return GetValue<System.Int32?>("OrthoPercent"); }
            set { _bag["OrthoPercent"] = value; }
        }
        public System.Int32 AdjunctPercent
        {
            get { return GetValue<System.Int32>("AdjunctPercent"); }
            set { _bag["AdjunctPercent"] = value; }
        }
        public System.Boolean EOBOverride
        {
            get { return GetValue<System.Boolean>("EOBOverride"); }
            set { _bag["EOBOverride"] = value; }
        }
        public System.Boolean EOBReceived
        {
            get { return GetValue<System.Boolean>("EOBReceived"); }
            set { _bag["EOBReceived"] = value; }
        }
        public System.Decimal YearlyMaximumCoverage
        {
            get { return GetValue<System.Decimal>("YearlyMaximumCoverage"); }
            set { _bag["YearlyMaximumCoverage"] = value; }
        }
        public System.Decimal YearlyDeductible
        {
            get { return GetValue<System.Decimal>("YearlyDeductible"); }
            set { _bag["YearlyDeductible"] = value; }
        }
        public System.Int32? PercentCoveredPrev
        {
            get { return GetValue<System.Int32?>("PercentCoveredPrev"); }
            set { _bag["PercentCoveredPrev"] = value; }
        }
        public System.Int32? PercentCoveredBasic
        {
            get { return GetValue<System.Int32?>("PercentCoveredBasic"); }
            set { _bag["PercentCoveredBasic"] = value; }
        }
        public System.Int32? PercentCoveredMajor
        {
            get { return GetValue<System.Int32?>("PercentCoveredMajor"); }
            set { _bag["PercentCoveredMajor"] = value; }
        }
        public System.String CoverageNotes
        {
            get { return GetValue<System.String>("CoverageNotes"); }
            set { _bag["CoverageNotes"] = value; }
        }
        public System.Boolean CarrierAutoPays
        {
            get { return GetValue<System.Boolean>("CarrierAutoPays"); }
            set { _bag["CarrierAutoPays"] = value; }
        }
        public System.Int32? InsFeeSchedule
        {
            get { return GetValue<System.Int32?>("InsFeeSchedule"); }
            set { _bag["InsFeeSchedule"] = value; }
        }
        public System.DateTime Dtmodfd
        {
            get { return GetValue<System.DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }
        public System.Boolean CarrierAutoEstimates
        {
            get { return GetValue<System.Boolean>("CarrierAutoEstimates"); }
            set { _bag["CarrierAutoEstimates"] = value; }
        }
        public System.Decimal YearlyOrthoMaximum
        {
            get { return GetValue<System.Decimal>("YearlyOrthoMaximum"); }
            set { _bag["YearlyOrthoMaximum"] = value; }
        }
        public System.Boolean PreAuthRequiredPrev
        {
            get { return GetValue<System.Boolean>("PreAuthRequiredPrev"); }
            set { _bag["PreAuthRequiredPrev"] = value; }
        }
        public System.Boolean PreAuthRequiredBasic
        {
            get { return GetValue<System.Boolean>("PreAuthRequiredBasic"); }
            set { _bag["PreAuthRequiredBasic"] = value; }
        }
        public System.Boolean PreAuthRequiredMajor
        {
            get { return GetValue<System.Boolean>("PreAuthRequiredMajor"); }
            set { _bag["PreAuthRequiredMajor"] = value; }
        }
        public System.Boolean PreAuthRequiredOrtho
        {
            get { return GetValue<System.Boolean>("PreAuthRequiredOrtho"); }
            set { _bag["PreAuthRequiredOrtho"] = value; }
        }
        public System.Decimal CoPayAmount
        {
            get { return GetValue<System.Decimal>("CoPayAmount"); }
            set { _bag["CoPayAmount"] = value; }
        }
        public System.Int32? MedicalBenefitPercent
        {
            get { return GetValue<System.Int32?>("MedicalBenefitPercent"); }
            set { _bag["MedicalBenefitPercent"] = value; }
        }
        public System.Int32 OfficeID
        {
            get { return GetValue<System.Int32>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }

        #region Implementations of IGeneratedCriteria
        /// <summary>
        /// Returns the live dictionary, not a copy. That is why initializers such as StateBag = { {
        /// "CarrierID", id } } work on this get-only property, adding entries that the fetch turns
        /// into parameters.
        /// </summary>
        public Dictionary<string, object> StateBag
        {
            get
            {
                return _bag;
            }
        }
        /// <summary>
        /// A fixed, bracketed schema and table name, matching the table in the SELECT that
        /// TInsCoverageList builds.
        /// </summary>
        public string TableFullName
        {
            get
            {
                return "[dbo].[tInsCoverage]";
            }
        }
        /// <summary>
        /// Produces readable text, not the statement the fetch runs. CarrierID 7 and EmployerID 3
        /// give [CarrierID] = '7' AND [EmployerID] = '3', because Remove drops the trailing
        /// five-character AND separator. An empty bag returns a fixed message instead, which also
        /// keeps Remove from getting a negative index.
        /// </summary>
        public override string ToString()
        {
            string sqlString = string.Empty;
            if (_bag.Count == 0)
                return "No criterion was specified.";
            foreach(var pair in _bag)
            {
                sqlString += string.Format("[{0}] = '{1}' AND ", pair.Key, pair.Value);
            }
            return sqlString.Remove(sqlString.Length - 5, 5);
        }
        /// <summary>
        /// A missing key falls back to default(T). A key holding null under a non-nullable property
        /// such as CarrierID throws on the unbox, and a value of another type, such as a long,
        /// throws InvalidCastException.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object result;
            if( _bag.TryGetValue(name, out result) )
            {
                return (T) result;
            }
            return default(T);
        }
        public int TopNRecords { get; set; }
        /// <summary>
        /// TopNRecords 25 yields " TOP 25 ", which the fetch places directly after SELECT. The
        /// default of 0 yields an empty string, so the query has no row limit.
        /// </summary>
        public string GetTopNClause()
        {
            return TopNRecords != 0 ? string.Format(" TOP {0} ", TopNRecords) : "";
        }

        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }
        /// <summary>
        /// Null unless set. string.Format renders a null argument as empty, so the SELECT then has
        /// no ordering. A value must include its own ORDER BY keyword, because the format adds
        /// none.
        /// </summary>
        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }
        public string GetWhereClause()
        {
            if (WhereClause != null)
            {
                return this.WhereClause;
            }
            else
            {
                return ADOHelper.BuildWhereStatement(StateBag);
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
