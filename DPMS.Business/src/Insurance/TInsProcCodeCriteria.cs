/*
 * Search criteria for the [dbo].[tInsProcCodes] table, held as a dictionary that maps column name
 * to value and contains only the properties that have been set. Each property writes straight into
 * the bag and reads through GetValue, which returns the type's default when the key is absent.
 * GetWhereClause hands the bag to ADOHelper.BuildWhereStatement unless a raw WhereClause overrides
 * it. GetTopNClause and GetOrderByClause supply the TOP and ORDER BY fragments.
 */
using Csla;
using System;
using System.Collections.Generic;
using DPMS.Business.Financial;
using DPMS.Business;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Create a strongly-typed object to be returned by the Criteria object passed to the DataPortal_Fetch method.
    /// </summary>
	[Serializable]
	public class TInsProcCodeCriteria : CriteriaBase<TInsProcCodeCriteria>, IGeneratedCriteria
	{
	    /// <summary>
	    /// A criterion exists when its key is present, whatever its value. Setting Insurance =
	    /// false or ProcedureCategory = 0 still adds an entry, while a property that was never set
	    /// is absent.
	    /// </summary>
	    private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;
		public TInsProcCodeCriteria()
		{
		}
		/// <summary>
		/// Creates criteria whose bag holds exactly one entry, ProcedureCodeID.
		/// </summary>
		public TInsProcCodeCriteria(int procedureCodeID)
		{
			this.ProcedureCodeID = procedureCodeID;
		}
		
		public int ProcedureCodeID {
			get { return GetValue<int>("ProcedureCodeID"); }
			set { _bag["ProcedureCodeID"] = value; }
		}
		
		public string ProcedureCode {
			get { return GetValue<string>("ProcedureCode"); }
			set { _bag["ProcedureCode"] = value; }
		}
		
		public string ADADesc {
			get { return GetValue<string>("ADADesc"); }
			set { _bag["ADADesc"] = value; }
		}
		
		public string ProcedureCodeDesc {
			get { return GetValue<string>("ProcedureCodeDesc"); }
			set { _bag["ProcedureCodeDesc"] = value; }
		}
		
		public decimal ProcedureCodeAmt {
			get { return GetValue<decimal>("ProcedureCodeAmt"); }
			set { _bag["ProcedureCodeAmt"] = value; }
		}
		
		public int ProcedureCategory {
			get { return GetValue<int>("ProcedureCategory"); }
			set { _bag["ProcedureCategory"] = value; }
		}
		
		public bool Insurance {
			get { return GetValue<bool>("Insurance"); }
			set { _bag["Insurance"] = value; }
		}
		
		/// <summary>
		/// Setting null stores an entry holding null, and that entry still counts as a criterion;
		/// ToString shows it as [ProcedureType] = ''.
		/// </summary>
		public int? ProcedureType {
			get { return GetValue<int?>("ProcedureType"); }
			set { _bag["ProcedureType"] = value; }
		}
		
		public int? InsuranceCategory {
			get { return GetValue<int?>("InsuranceCategory"); }
			set { _bag["InsuranceCategory"] = value; }
		}
		
		public int? InsurancePercent {
			get { return GetValue<int?>("InsurancePercent"); }
			set { _bag["InsurancePercent"] = value; }
		}
		
		public int InsCovType {
			get { return GetValue<int>("InsCovType"); }
			set { _bag["InsCovType"] = value; }
		}
		
		public string ProcedureApptType {
			get { return GetValue<string>("ProcedureApptType"); }
			set { _bag["ProcedureApptType"] = value; }
		}
		
		public bool Deleted {
			get { return GetValue<bool>("Deleted"); }
			set { _bag["Deleted"] = value; }
		}
		
		public bool InitClaimDefault {
			get { return GetValue<bool>("InitClaimDefault"); }
			set { _bag["InitClaimDefault"] = value; }
		}
		
		public bool ContinuationDefault {
			get { return GetValue<bool>("ContinuationDefault"); }
			set { _bag["ContinuationDefault"] = value; }
		}
		
		/// <summary>
		/// The bag key is lowercase dtmodfd, unlike the property name, so that is the name ToString
		/// and the where builder see.
		/// </summary>
		public System.DateTime Dtmodfd {
			get { return GetValue<System.DateTime>("dtmodfd"); }
			set { _bag["dtmodfd"] = value; }
		}
		
		public int? DentitionType {
			get { return GetValue<int?>("DentitionType"); }
			set { _bag["DentitionType"] = value; }
		}
		
		public int UpperArch {
			get { return GetValue<int>("UpperArch"); }
			set { _bag["UpperArch"] = value; }
		}
		
		public int LowerArch {
			get { return GetValue<int>("LowerArch"); }
			set { _bag["LowerArch"] = value; }
		}
		
		public int UpperChain {
			get { return GetValue<int>("UpperChain"); }
			set { _bag["UpperChain"] = value; }
		}
		
		public int LowerChain {
			get { return GetValue<int>("LowerChain"); }
			set { _bag["LowerChain"] = value; }
		}
		
		public int LeftElastic {
			get { return GetValue<int>("LeftElastic"); }
			set { _bag["LeftElastic"] = value; }
		}
		
		public int RightElastic {
			get { return GetValue<int>("RightElastic"); }
			set { _bag["RightElastic"] = value; }
		}
		
		public bool Headgear {
			get { return GetValue<bool>("Headgear"); }
			set { _bag["Headgear"] = value; }
		}
		
		public string Doctor {
			get { return GetValue<string>("Doctor"); }
			set { _bag["Doctor"] = value; }
		}
		
		public string Staff {
			get { return GetValue<string>("Staff"); }
			set { _bag["Staff"] = value; }
		}
		
		public string TxNotes {
			get { return GetValue<string>("TxNotes"); }
			set { _bag["TxNotes"] = value; }
		}
		
		public int NextApptType {
			get { return GetValue<int>("NextApptType"); }
			set { _bag["NextApptType"] = value; }
		}
		
		public int WeeksToNextAppt {
			get { return GetValue<int>("WeeksToNextAppt"); }
			set { _bag["WeeksToNextAppt"] = value; }
		}
		
		public int? FileAsProcCode {
			get { return GetValue<int?>("FileAsProcCode"); }
			set { _bag["FileAsProcCode"] = value; }
		}
		
		public int AnteriorPosterior {
			get { return GetValue<int>("AnteriorPosterior"); }
			set { _bag["AnteriorPosterior"] = value; }
		}
		
		public int NumberOfSurfaceAllowed {
			get { return GetValue<int>("NumberOfSurfaceAllowed"); }
			set { _bag["NumberOfSurfaceAllowed"] = value; }
		}
		
		public int ToothMarkUpID {
			get { return GetValue<int>("ToothMarkUpID"); }
			set { _bag["ToothMarkUpID"] = value; }
		}
		
		public bool ShowPaintOverExtraction {
			get { return GetValue<bool>("ShowPaintOverExtraction"); }
			set { _bag["ShowPaintOverExtraction"] = value; }
		}
		
		public string ApptBook {
			get { return GetValue<string>("ApptBook"); }
			set { _bag["ApptBook"] = value; }
		}
		
		public int ApptType {
			get { return GetValue<int>("ApptType"); }
			set { _bag["ApptType"] = value; }
		}
		
		public int ProcedureTime {
			get { return GetValue<int>("ProcedureTime"); }
			set { _bag["ProcedureTime"] = value; }
		}
		
		public decimal MaterialExpenses {
			get { return GetValue<decimal>("MaterialExpenses"); }
			set { _bag["MaterialExpenses"] = value; }
		}
		
		public decimal LabExpenses {
			get { return GetValue<decimal>("LabExpenses"); }
			set { _bag["LabExpenses"] = value; }
		}
		
		public int ProphyRecall {
			get { return GetValue<int>("ProphyRecall"); }
			set { _bag["ProphyRecall"] = value; }
		}
		
		public int OfficeID {
			get { return GetValue<int>("OfficeID"); }
			set { _bag["OfficeID"] = value; }
		}
		
		public int? PaintType {
			get { return GetValue<int?>("PaintType"); }
			set { _bag["PaintType"] = value; }
		}
		
		public int? GraphicColor {
			get { return GetValue<int?>("GraphicColor"); }
			set { _bag["GraphicColor"] = value; }
		}
		

        /// <summary>
        /// This returns the live dictionary itself, so any entries a caller adds or removes change
        /// these criteria.
        /// </summary>
        public Dictionary<string, object> StateBag => this._bag;

        public string TableFullName => "[dbo].[tInsProcCodes]";

        /// <summary>
        /// Entries are joined as [Key] = 'Value' AND, and then the last 5 characters, the trailing
        /// " AND ", are trimmed. For example, with only ProcedureCodeID 12 set, the result is
        /// [ProcedureCodeID] = '12'.
        /// </summary>
        public override string ToString()
        {
            string rtn = string.Empty;

            // An empty bag returns this text instead, which also keeps the Remove below from
            // running on an empty string.
            if (this._bag.Count == 0)
            {
                return "No criterion was specified.";
            }

            foreach (var crit in this._bag)
            {
                rtn += String.Format("[{0}] = '{1}' AND ", crit.Key, crit.Value);
            }

            return rtn.Remove(rtn.Length - 5, 5);
        }

        /// <summary>
        /// The cast unboxes the stored value, so it must be exactly T, or T's underlying type when
        /// T is nullable. A missing key gives default(T): 0, false or null.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object value;

            if (_bag.TryGetValue(name, out value))
            {
                return (T) value;
            }

            return default(T);
        }

        public int TopNRecords { get; set; }
        /// <summary>
        /// Zero means no limit and gives an empty string. For example, 50 gives " TOP 50 ", with a
        /// space on each side for splicing into the select.
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
            {
                return string.Format(" TOP {0} ", TopNRecords);
            }
            return "";
        }
        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }

        /// <summary>
        /// Returns OrderByClause unchanged, which is null if it was never assigned.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// Any non-null WhereClause wins, even an empty string, and the bag is then ignored.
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
