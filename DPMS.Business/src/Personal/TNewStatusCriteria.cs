/*
 * Holds column-value filters for the [dbo].[tNewStatus] table and turns them into query text. Each
 * property reads and writes one entry of a private dictionary keyed by column name, so only
 * columns whose setter has run become criteria, and unset columns read back as the type's default.
 * StateBag exposes that dictionary and ToString renders it for display. GetWhereClause passes it
 * to ADOHelper.BuildWhereStatement unless WhereClause has been set. TopNRecords and OrderByClause
 * supply the TOP and ORDER BY parts separately.
 */
namespace DPMS.Business.Personal {
    using System;
    using System.Collections.Generic;
    using Csla;
    using Csla.Validation;
    using Interfaces;

    [Serializable]
    public class TNewStatusCriteria : CriteriaBase<TNewStatusCriteria>, IGeneratedCriteria {
        /// <summary>
        /// Maps column name to value. An entry exists only after its property's setter runs, and
        /// assigning the same property again overwrites the entry rather than adding a second one.
        /// Keys are column names, which can differ from property names, as with Dtmodfd stored
        /// under "dtmodfd".
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName = string.Empty;

        public TNewStatusCriteria() { }

        /// <summary>
        /// Starts the criteria with the single NewStatusPatsNumber entry; the parameterless
        /// constructor starts with an empty dictionary.
        /// </summary>
        public TNewStatusCriteria(int newStatusPatsNumber) {
            this.NewStatusPatsNumber = newStatusPatsNumber;
        }

        public int NewStatusPatsNumber {
            // Returns 0 until the key is set, which cannot be told apart from a stored 0.
            get { return GetValue<int>("NewStatusPatsNumber"); }
            // Like every setter here, this adds its key even when assigning the type's default.
            // Setting NewStatusInOffice = false therefore makes false a criterion instead of
            // leaving the column unfiltered.
            set { _bag["NewStatusPatsNumber"] = value; }
        }

        public DateTime NewStatusDateAdded {
            get { return GetValue<DateTime>("NewStatusDateAdded"); }
            set { _bag["NewStatusDateAdded"] = value; }
        }

        public string NewStatusAddedBy {
            get { return GetValue<string>("NewStatusAddedBy"); }
            set { _bag["NewStatusAddedBy"] = value; }
        }

        public bool NewStatusInOffice {
            get { return GetValue<bool>("NewStatusInOffice"); }
            set { _bag["NewStatusInOffice"] = value; }
        }

        public bool NewStatusHaveIns {
            get { return GetValue<bool>("NewStatusHaveIns"); }
            set { _bag["NewStatusHaveIns"] = value; }
        }

        public string NewStatusInsCo {
            get { return GetValue<string>("NewStatusInsCo"); }
            set { _bag["NewStatusInsCo"] = value; }
        }

        public bool NewStatusUnderstandIns {
            get { return GetValue<bool>("NewStatusUnderstandIns"); }
            set { _bag["NewStatusUnderstandIns"] = value; }
        }

        public string NewStatusDentalCleaning {
            get { return GetValue<string>("NewStatusDentalCleaning"); }
            set { _bag["NewStatusDentalCleaning"] = value; }
        }

        public string NewStatusSavings {
            get { return GetValue<string>("NewStatusSavings"); }
            set { _bag["NewStatusSavings"] = value; }
        }

        public string NewStatusNotes {
            get { return GetValue<string>("NewStatusNotes"); }
            set { _bag["NewStatusNotes"] = value; }
        }

        public bool NewStatusCallHome {
            get { return GetValue<bool>("NewStatusCallHome"); }
            set { _bag["NewStatusCallHome"] = value; }
        }

        public bool NewStatusWant1Remind {
            get { return GetValue<bool>("NewStatusWant1Remind"); }
            set { _bag["NewStatusWant1Remind"] = value; }
        }

        /// <summary>
        /// Assigning null stores a null entry that still counts as a criterion; an unset key also
        /// reads back as null.
        /// </summary>
        public DateTime? NewStatusConfirm1Date {
            get { return GetValue<DateTime?>("NewStatusConfirm1Date"); }
            set { _bag["NewStatusConfirm1Date"] = value; }
        }

        public bool NewStatusConfirm1RemindDate {
            get { return GetValue<bool>("NewStatusConfirm1RemindDate"); }
            set { _bag["NewStatusConfirm1RemindDate"] = value; }
        }

        public bool NewStatusConfirm1RemindLength {
            get { return GetValue<bool>("NewStatusConfirm1RemindLength"); }
            set { _bag["NewStatusConfirm1RemindLength"] = value; }
        }

        public bool NewStatusConfirm1RemindParentPresent {
            get { return GetValue<bool>("NewStatusConfirm1RemindParentPresent"); }
            set { _bag["NewStatusConfirm1RemindParentPresent"] = value; }
        }

        public bool NewStatusConfirm1Remind15MinEarly {
            get { return GetValue<bool>("NewStatusConfirm1Remind15MinEarly"); }
            set { _bag["NewStatusConfirm1Remind15MinEarly"] = value; }
        }

        public bool NewStatusConfirm1RemindBringIns {
            get { return GetValue<bool>("NewStatusConfirm1RemindBringIns"); }
            set { _bag["NewStatusConfirm1RemindBringIns"] = value; }
        }

        public bool NewStatusConfirm1Done {
            get { return GetValue<bool>("NewStatusConfirm1Done"); }
            set { _bag["NewStatusConfirm1Done"] = value; }
        }

        public string NewStatusConfirm1By {
            get { return GetValue<string>("NewStatusConfirm1By"); }
            set { _bag["NewStatusConfirm1By"] = value; }
        }

        public DateTime? NewStatusConfirm3Date {
            get { return GetValue<DateTime?>("NewStatusConfirm3Date"); }
            set { _bag["NewStatusConfirm3Date"] = value; }
        }

        public bool NewStatusConfirm3RemindDate {
            get { return GetValue<bool>("NewStatusConfirm3RemindDate"); }
            set { _bag["NewStatusConfirm3RemindDate"] = value; }
        }

        public bool NewStatusConfirm3RemindLength {
            get { return GetValue<bool>("NewStatusConfirm3RemindLength"); }
            set { _bag["NewStatusConfirm3RemindLength"] = value; }
        }

        public bool NewStatusConfirm3RemindParentPresent {
            get { return GetValue<bool>("NewStatusConfirm3RemindParentPresent"); }
            set { _bag["NewStatusConfirm3RemindParentPresent"] = value; }
        }

        public bool NewStatusConfirm3Remind15MinEarly {
            get { return GetValue<bool>("NewStatusConfirm3Remind15MinEarly"); }
            set { _bag["NewStatusConfirm3Remind15MinEarly"] = value; }
        }

        public bool NewStatusConfirm3RemindBringIns {
            get { return GetValue<bool>("NewStatusConfirm3RemindBringIns"); }
            set { _bag["NewStatusConfirm3RemindBringIns"] = value; }
        }

        public bool NewStatusConfirm3Done {
            get { return GetValue<bool>("NewStatusConfirm3Done"); }
            set { _bag["NewStatusConfirm3Done"] = value; }
        }

        public string NewStatusConfirm3By {
            get { return GetValue<string>("NewStatusConfirm3By"); }
            set { _bag["NewStatusConfirm3By"] = value; }
        }

        public bool NewStatusConfirmReceivedQuestionnaire {
            get { return GetValue<bool>("NewStatusConfirmReceivedQuestionnaire"); }
            set { _bag["NewStatusConfirmReceivedQuestionnaire"] = value; }
        }

        public bool NewStatusBookletMailed {
            get { return GetValue<bool>("NewStatusBookletMailed"); }
            set { _bag["NewStatusBookletMailed"] = value; }
        }

        public string NewStatusLastUserToChange {
            get { return GetValue<string>("NewStatusLastUserToChange"); }
            set { _bag["NewStatusLastUserToChange"] = value; }
        }

        public string NewStatusParentName {
            get { return GetValue<string>("NewStatusParentName"); }
            set { _bag["NewStatusParentName"] = value; }
        }

        public DateTime? NewStatusCleaningDate {
            get { return GetValue<DateTime?>("NewStatusCleaningDate"); }
            set { _bag["NewStatusCleaningDate"] = value; }
        }

        /// <summary>
        /// Stored under lowercase "dtmodfd", the key that ToString and BuildWhereStatement see.
        /// </summary>
        public DateTime Dtmodfd {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        public bool NewStatusRecall {
            get { return GetValue<bool>("NewStatusRecall"); }
            set { _bag["NewStatusRecall"] = value; }
        }

        public bool PedoRcvdForms {
            get { return GetValue<bool>("PedoRcvdForms"); }
            set { _bag["PedoRcvdForms"] = value; }
        }

        public bool PedoBringForms {
            get { return GetValue<bool>("PedoBringForms"); }
            set { _bag["PedoBringForms"] = value; }
        }

        public bool PedoWhere {
            get { return GetValue<bool>("PedoWhere"); }
            set { _bag["PedoWhere"] = value; }
        }

        public bool PedoOther {
            get { return GetValue<bool>("PedoOther"); }
            set { _bag["PedoOther"] = value; }
        }

        public int OfficeID {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }

        #region IGeneratedCriteria Members
        /// <summary>
        /// Returns the live dictionary, not a copy, so entries added or removed through it change
        /// ToString and GetWhereClause output.
        /// </summary>
        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return @"[dbo].[tNewStatus]"; }
        }

        /// <summary>
        /// Appends "[Key] = 'Value' AND " for each entry, then cuts the final five characters, the
        /// trailing " AND ". With NewStatusPatsNumber 12 and NewStatusRecall true it yields
        /// "[NewStatusPatsNumber] = '12' AND [NewStatusRecall] = 'True'", in the dictionary's
        /// enumeration order. A null value renders as '', and values are formatted with the current
        /// culture.
        /// </summary>
        public override string ToString()
        {
            var result = string.Empty;

            // This check must come first: with no entries the result stays empty, and Remove with
            // a start of -5 would throw.
            if (_bag.Count == 0) return "No criterion was specified.";
            foreach (var item in _bag) {
                result += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            }

            return result.Remove(result.Length - 5, 5);
        }

        /// <summary>
        /// Casts the stored object back to T, and unset keys give default(T). Each setter stores
        /// its property's own type, so the cast matches. A value of another type placed under the
        /// key through StateBag makes the cast throw InvalidCastException.
        /// </summary>
        private T GetValue<T>(string name) {
            if (_bag.TryGetValue(name, out var value)) { return (T)value; }
            return default(T);
        }

    #endregion

    #region Advanced Query Support

    /// <summary>
    /// Zero, the default, means no row limit.
    /// </summary>
    public int TopNRecords { get; set; }

    public string GetTopNClause() {
      // Any nonzero value, negative included, produces " TOP n " with a space on each side; with
      // 25 the text is " TOP 25 ".
      if (TopNRecords != 0) return string.Format(" TOP {0} ", this.TopNRecords);
      return "";
    }

    public string WhereClause { get; set; }

    public string OrderByClause { get; set; }

    /// <summary>
    /// Returns OrderByClause unchanged, which is null when it was never set.
    /// </summary>
    public string GetOrderByClause() {
      return OrderByClause;
    }

    /// <summary>
    /// An explicit WhereClause, even an empty string, takes priority, and the dictionary is then
    /// ignored. Only a null WhereClause falls back to building the clause from StateBag.
    /// </summary>
    public string GetWhereClause() {
      if (WhereClause != null) return WhereClause;
      return ADOHelper.BuildWhereStatement(StateBag);
    }

    #endregion
  }

}
