/*
 * Collects filter values for rows of the [dbo].[tInsVerificationOfBenefits] table in a private
 * dictionary, with one entry per property that has been assigned, keyed by a column-style name.
 * Each setter writes its key into that dictionary and each getter reads it back through GetValue,
 * so a property that was never assigned is absent and takes no part in the filter. The data layer
 * reads the result through the IGeneratedCriteria members. StateBag exposes the live dictionary.
 * GetWhereClause uses an explicit WhereClause when one is set and otherwise passes the dictionary
 * to ADOHelper.BuildWhereStatement, while GetTopNClause and GetOrderByClause supply the row limit
 * and the sort text. Properties can be assigned in any order, and assigning the same property
 * again replaces its value rather than adding a second condition.
 */
using System;
using System.Collections.Generic;
using Csla;
namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Serializable, so an instance and its dictionary of assigned values can be serialized, as
    /// CSLA criteria derived from CriteriaBase generally need to be.
    /// </summary>
    [Serializable]
    public class TInsVerificationOfBenefitCriteria :
        CriteriaBase<TInsVerificationOfBenefitCriteria>,
        DPMS.Business.Interfaces.IGeneratedCriteria
    {
        /// <summary>
        /// Leaves the dictionary empty, so ToString reports that no criterion was specified and
        /// GetWhereClause, unless WhereClause is set, builds from no entries.
        /// </summary>
        public TInsVerificationOfBenefitCriteria() { }

        /// <summary>
        /// Assigns only VerificationID, so the dictionary starts with exactly one entry; new
        /// TInsVerificationOfBenefitCriteria(42) describes itself as "[VerificationID] = '42'".
        /// </summary>
        public TInsVerificationOfBenefitCriteria(Int32 verificationID) 
        {
            this.VerificationID = verificationID;
        }

        /// <summary>
        /// The getter returns 0 both when the ID was never assigned and when 0 was assigned, so use
        /// StateBag.ContainsKey("VerificationID") to tell the two cases apart.
        /// </summary>
        public Int32 VerificationID
        {
            get { return GetValue<Int32>("VerificationID"); }
            // Setters only add or overwrite entries; nothing in this class removes one, so
            // dropping a condition means calling StateBag.Remove with its key.
            set 
            {
    			// The indexer adds the key on first use and overwrites it afterwards, so assigning
    			// twice leaves one condition that holds the last value.
    			_bag["VerificationID"] = value;
            }
        }
    
        /// <summary>
        /// Like every non-nullable Int32 property here, assigning it, even the default 0, adds a
        /// filter entry; leaving it untouched adds none.
        /// </summary>
        public Int32 VerificationPatsNumber
        {
            get { return GetValue<Int32>("VerificationPatsNumber"); }
            set 
            {
    			_bag["VerificationPatsNumber"] = value;
            }
        }
    
        public Int32 VerificationPolCoverageID
        {
            get { return GetValue<Int32>("VerificationPolCoverageID"); }
            set 
            {
    			_bag["VerificationPolCoverageID"] = value;
            }
        }
    
        /// <summary>
        /// String properties store whatever reference is assigned, including null. A null entry
        /// still counts as present, and ToString prints it as empty quotes, for example
        /// "[VerificationTypeOfPlan] = ''".
        /// </summary>
        public string VerificationTypeOfPlan
        {
            get { return GetValue<string>("VerificationTypeOfPlan"); }
            set 
            {
    			_bag["VerificationTypeOfPlan"] = value;
            }
        }
    
        public string VerificationFeeSchedule
        {
            get { return GetValue<string>("VerificationFeeSchedule"); }
            set 
            {
    			_bag["VerificationFeeSchedule"] = value;
            }
        }
    
        /// <summary>
        /// A nullable flag can be true, false, an assigned null, or never assigned. The getter
        /// returns null for the last two cases, so only StateBag shows whether null was assigned on
        /// purpose.
        /// </summary>
        public bool? VerificationProviderOnList
        {
            get { return GetValue<bool?>("VerificationProviderOnList"); }
            set 
            {
    			_bag["VerificationProviderOnList"] = value;
            }
        }
    
        /// <summary>
        /// GetValue's (T) cast unboxes the stored int back to int?, and a stored null comes back as
        /// null.
        /// </summary>
        public int? VerificationCoordinationOfBenefits
        {
            get { return GetValue<int?>("VerificationCoordinationOfBenefits"); }
            set 
            {
    			_bag["VerificationCoordinationOfBenefits"] = value;
            }
        }
    
        public int? VerificationCoordinationOfBenefitsRule
        {
            get { return GetValue<int?>("VerificationCoordinationOfBenefitsRule"); }
            set 
            {
    			_bag["VerificationCoordinationOfBenefitsRule"] = value;
            }
        }
    
        public bool? VerificationCalendarYearPlan
        {
            get { return GetValue<bool?>("VerificationCalendarYearPlan"); }
            set 
            {
    			_bag["VerificationCalendarYearPlan"] = value;
            }
        }
    
        /// <summary>
        /// No setter validates its input, so any text is stored here as given, with no format or
        /// range check.
        /// </summary>
        public string VerificationContractYear
        {
            get { return GetValue<string>("VerificationContractYear"); }
            set 
            {
    			_bag["VerificationContractYear"] = value;
            }
        }
    
        public bool? VerificationWaitingPeriod
        {
            get { return GetValue<bool?>("VerificationWaitingPeriod"); }
            set 
            {
    			_bag["VerificationWaitingPeriod"] = value;
            }
        }
    
        public bool? VerificationPreAuthRequired
        {
            get { return GetValue<bool?>("VerificationPreAuthRequired"); }
            set 
            {
    			_bag["VerificationPreAuthRequired"] = value;
            }
        }
    
        public string VerificationSuggestedOver
        {
            get { return GetValue<string>("VerificationSuggestedOver"); }
            set 
            {
    			_bag["VerificationSuggestedOver"] = value;
            }
        }
    
        public bool? VerificationIsDeductibleWaived
        {
            get { return GetValue<bool?>("VerificationIsDeductibleWaived"); }
            set 
            {
    			_bag["VerificationIsDeductibleWaived"] = value;
            }
        }
    
        /// <summary>
        /// Integer values are stored without a range check; negative numbers are kept exactly as
        /// assigned.
        /// </summary>
        public int? VerificationBasicIncludes
        {
            get { return GetValue<int?>("VerificationBasicIncludes"); }
            set 
            {
    			_bag["VerificationBasicIncludes"] = value;
            }
        }
    
        public int? VerificationMajorIncludes
        {
            get { return GetValue<int?>("VerificationMajorIncludes"); }
            set 
            {
    			_bag["VerificationMajorIncludes"] = value;
            }
        }
    
        public int? VerificationFrequencyProphy
        {
            get { return GetValue<int?>("VerificationFrequencyProphy"); }
            set 
            {
    			_bag["VerificationFrequencyProphy"] = value;
            }
        }
    
        public int? VerificationFrequencyExams
        {
            get { return GetValue<int?>("VerificationFrequencyExams"); }
            set 
            {
    			_bag["VerificationFrequencyExams"] = value;
            }
        }
    
        public int? VerificationFrequencyBiteWings
        {
            get { return GetValue<int?>("VerificationFrequencyBiteWings"); }
            set 
            {
    			_bag["VerificationFrequencyBiteWings"] = value;
            }
        }
    
        public int? VerificationFrequencyFluoride
        {
            get { return GetValue<int?>("VerificationFrequencyFluoride"); }
            set 
            {
    			_bag["VerificationFrequencyFluoride"] = value;
            }
        }
    
        public string VerificationFrequencyNotes
        {
            get { return GetValue<string>("VerificationFrequencyNotes"); }
            set 
            {
    			_bag["VerificationFrequencyNotes"] = value;
            }
        }
    
        public string VerificationFrequencyAgeLimit
        {
            get { return GetValue<string>("VerificationFrequencyAgeLimit"); }
            set 
            {
    			_bag["VerificationFrequencyAgeLimit"] = value;
            }
        }
    
        public string VerificationEmergencyExam
        {
            get { return GetValue<string>("VerificationEmergencyExam"); }
            set 
            {
    			_bag["VerificationEmergencyExam"] = value;
            }
        }
    
        public bool? VerificationIsExamLimitApplied
        {
            get { return GetValue<bool?>("VerificationIsExamLimitApplied"); }
            set 
            {
    			_bag["VerificationIsExamLimitApplied"] = value;
            }
        }
    
        public string VerificationSeperateLimit
        {
            get { return GetValue<string>("VerificationSeperateLimit"); }
            set 
            {
    			_bag["VerificationSeperateLimit"] = value;
            }
        }
    
        public string VerificationSealants
        {
            get { return GetValue<string>("VerificationSealants"); }
            set 
            {
    			_bag["VerificationSealants"] = value;
            }
        }
    
        public string VerificationSealantsAgeLimit
        {
            get { return GetValue<string>("VerificationSealantsAgeLimit"); }
            set 
            {
    			_bag["VerificationSealantsAgeLimit"] = value;
            }
        }
    
        public string VerificationSealantsTooth
        {
            get { return GetValue<string>("VerificationSealantsTooth"); }
            set 
            {
    			_bag["VerificationSealantsTooth"] = value;
            }
        }
    
        public string VerificationPerapicalXRays
        {
            get { return GetValue<string>("VerificationPerapicalXRays"); }
            set 
            {
    			_bag["VerificationPerapicalXRays"] = value;
            }
        }
    
        public string VerificationFmxOrPanorex
        {
            get { return GetValue<string>("VerificationFmxOrPanorex"); }
            set 
            {
    			_bag["VerificationFmxOrPanorex"] = value;
            }
        }
    
        public string VerificationPeriapicalFrequency
        {
            get { return GetValue<string>("VerificationPeriapicalFrequency"); }
            set 
            {
    			_bag["VerificationPeriapicalFrequency"] = value;
            }
        }
    
        public int? VerificationPanorexBiteWings
        {
            get { return GetValue<int?>("VerificationPanorexBiteWings"); }
            set 
            {
    			_bag["VerificationPanorexBiteWings"] = value;
            }
        }
    
        public int? VerificationPosteriorCompositesType
        {
            get { return GetValue<int?>("VerificationPosteriorCompositesType"); }
            set 
            {
    			_bag["VerificationPosteriorCompositesType"] = value;
            }
        }
    
        public string VerificationSpaceMaintainers
        {
            get { return GetValue<string>("VerificationSpaceMaintainers"); }
            set 
            {
    			_bag["VerificationSpaceMaintainers"] = value;
            }
        }
    
        public string VerificationSpaceMaintainersAgeLimit
        {
            get { return GetValue<string>("VerificationSpaceMaintainersAgeLimit"); }
            set 
            {
    			_bag["VerificationSpaceMaintainersAgeLimit"] = value;
            }
        }
    
        public string VerificationStainlessSteelCrowns
        {
            get { return GetValue<string>("VerificationStainlessSteelCrowns"); }
            set 
            {
    			_bag["VerificationStainlessSteelCrowns"] = value;
            }
        }
    
        public string VerificationStainlessSteelCrownsPermanent
        {
            get { return GetValue<string>("VerificationStainlessSteelCrownsPermanent"); }
            set 
            {
    			_bag["VerificationStainlessSteelCrownsPermanent"] = value;
            }
        }
    
        public string VerificationAnteriorCrown
        {
            get { return GetValue<string>("VerificationAnteriorCrown"); }
            set 
            {
    			_bag["VerificationAnteriorCrown"] = value;
            }
        }
    
        public string VerificationPulpotomy
        {
            get { return GetValue<string>("VerificationPulpotomy"); }
            set 
            {
    			_bag["VerificationPulpotomy"] = value;
            }
        }
    
        public string VerificationPulpectomy
        {
            get { return GetValue<string>("VerificationPulpectomy"); }
            set 
            {
    			_bag["VerificationPulpectomy"] = value;
            }
        }
    
        public string VerificationPalliative
        {
            get { return GetValue<string>("VerificationPalliative"); }
            set 
            {
    			_bag["VerificationPalliative"] = value;
            }
        }
    
        /// <summary>
        /// Each flag writes its own distinct key, so this flag and VerificationIsDeductibleWaived
        /// can both be conditions at the same time.
        /// </summary>
        public bool? VerificationIsDeductibleApplied
        {
            get { return GetValue<bool?>("VerificationIsDeductibleApplied"); }
            set 
            {
    			_bag["VerificationIsDeductibleApplied"] = value;
            }
        }
    
        public string VerificationNitrous
        {
            get { return GetValue<string>("VerificationNitrous"); }
            set 
            {
    			_bag["VerificationNitrous"] = value;
            }
        }
    
        public string VerificationOrthodontics
        {
            get { return GetValue<string>("VerificationOrthodontics"); }
            set 
            {
    			_bag["VerificationOrthodontics"] = value;
            }
        }
    
        public string VerificationLifeTimeMaximum
        {
            get { return GetValue<string>("VerificationLifeTimeMaximum"); }
            set 
            {
    			_bag["VerificationLifeTimeMaximum"] = value;
            }
        }
    
        public string VerificationOrthodonticsAgeLimit
        {
            get { return GetValue<string>("VerificationOrthodonticsAgeLimit"); }
            set 
            {
    			_bag["VerificationOrthodonticsAgeLimit"] = value;
            }
        }
    
        /// <summary>
        /// The claim and payment flags are independent entries, and nothing here stops several of
        /// them from being true together.
        /// </summary>
        public bool? VerificationIsSubmitClaims
        {
            get { return GetValue<bool?>("VerificationIsSubmitClaims"); }
            set 
            {
    			_bag["VerificationIsSubmitClaims"] = value;
            }
        }
    
        public bool? VerificationIsPaidAutomatically
        {
            get { return GetValue<bool?>("VerificationIsPaidAutomatically"); }
            set 
            {
    			_bag["VerificationIsPaidAutomatically"] = value;
            }
        }
    
        public bool? VerificationIsPaidMonthly
        {
            get { return GetValue<bool?>("VerificationIsPaidMonthly"); }
            set 
            {
    			_bag["VerificationIsPaidMonthly"] = value;
            }
        }
    
        public bool? VerificationIsPaidQuarterly
        {
            get { return GetValue<bool?>("VerificationIsPaidQuarterly"); }
            set 
            {
    			_bag["VerificationIsPaidQuarterly"] = value;
            }
        }
    
        /// <summary>
        /// The key matches the property name exactly. Keys are the text that ToString prints and
        /// that the where builder receives, so changing a key string changes the generated filter.
        /// </summary>
        public DateTime? Dtmodf
        {
            get { return GetValue<DateTime?>("Dtmodf"); }
            set 
            {
    			_bag["Dtmodf"] = value;
            }
        }
    
        /// <summary>
        /// Because OfficeID is nullable, assigning null adds an OfficeID entry with a null value
        /// rather than removing the condition.
        /// </summary>
        public int? OfficeID
        {
            get { return GetValue<int?>("OfficeID"); }
            set 
            {
    			_bag["OfficeID"] = value;
            }
        }
    
        /// <summary>
        /// The properties below use single-line setters but behave like the rest: each writes its
        /// own key into the dictionary.
        /// </summary>
        public string D0230Percentage
        {
            get { return GetValue<string>("D0230Percentage"); }
            set { _bag["D0230Percentage"] = value; }
        }
    
        public string D0230Frequency
        {
            get { return GetValue<string>("D0230Frequency"); }
            set { _bag["D0230Frequency"] = value; }
        }
    
        public string D1515Percentage
        {
            get { return GetValue<string>("D1515Percentage"); }
            set { _bag["D1515Percentage"] = value; }
        }
    
        public string D1515AgeLimit
        {
            get { return GetValue<string>("D1515AgeLimit"); }
            set { _bag["D1515AgeLimit"] = value; }
        }
    
        public string D3240Percentage
        {
            get { return GetValue<string>("D3240Percentage"); }
            set { _bag["D3240Percentage"] = value; }
        }
    
        public string D0330Frequency
        {
            get { return GetValue<string>("D0330Frequency"); }
            set { _bag["D0330Frequency"] = value; }
        }
    

        #region IGeneratedCriteria implementation
        /// <summary>
        /// Holds one entry per assigned property, keyed by the string each setter uses. Readonly
        /// fixes only the reference; entries change through the setters and, because StateBag
        /// returns this same object, through any caller.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName = string.Empty;
        /// <summary>
        /// Returns the live dictionary, not a copy, so a caller that adds or removes entries
        /// changes both what the getters return and what GetWhereClause builds.
        /// </summary>
        public Dictionary<string, object> StateBag
        {
            get { return this._bag; }
        }
        /// <summary>
        /// A fixed, bracketed schema and table name that does not depend on any assigned value.
        /// </summary>
        public string TableFullName
        {
            get { return "[dbo].[tInsVerificationOfBenefits]"; }
        }
        /// <summary>
        /// Each entry becomes "[Key] = 'Value' AND ", and the last five characters, the trailing "
        /// AND ", are then cut off. For example, VerificationID 7 and OfficeID 3 give
        /// "[VerificationID] = '7' AND [OfficeID] = '3'", with the pairs in the dictionary's
        /// enumeration order.
        /// </summary>
        public override string ToString()
        {
            string p = string.Empty;
            // This early return is required: with no entries p stays empty, and Remove(p.Length -
            // 5, 5) would be given index -5 and throw ArgumentOutOfRangeException.
            if (this._bag.Count == 0)
                return "No criterion was specified.";
            foreach (var pair in this._bag)
            {
                // Values are formatted by string.Format, so a null prints as nothing and a bool
                // prints as True or False.
                p += string.Format("[{0}] = '{1}' AND ", pair.Key, pair.Value);
            }
            return p.Remove(p.Length - 5, 5);
        }
        /// <summary>
        /// Returns the stored value cast to T, or default(T) when the key is absent: 0 for Int32,
        /// and null for string and nullable types. The cast throws InvalidCastException if a value
        /// of another type was put into StateBag under the same key, for example a long under an
        /// Int32 key.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object value;
            if (this._bag.TryGetValue(name, out value))
                return (T)value;
            return default(T);
        }
        /// <summary>
        /// The row limit; 0, the default, means no TOP clause.
        /// </summary>
        public Int32 TopNRecords { get; set; }
        /// <summary>
        /// Pads the clause with a space on each side so it can sit between neighbouring words
        /// without extra spacing. For example, 25 gives " TOP 25 ", while 0 gives an empty string.
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);
            else
                return "";
        }
        /// <summary>
        /// When set, this replaces the dictionary-based filter entirely in GetWhereClause.
        /// </summary>
        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }
        /// <summary>
        /// Returns OrderByClause unchanged, which is null when it was never assigned.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }
        /// <summary>
        /// Any non-null WhereClause wins, even an empty string, and the dictionary is then ignored.
        /// Only a null WhereClause makes the method build the filter from StateBag.
        /// </summary>
        public string GetWhereClause()
        {
            if (WhereClause != null)
                return WhereClause;

            return ADOHelper.BuildWhereStatement(this.StateBag); ;
        }
        #endregion
    }
}
