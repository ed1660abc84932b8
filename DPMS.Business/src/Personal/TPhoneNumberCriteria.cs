/*
 * Holds filter criteria for [dbo].[tPhoneNumbers]. Each property is backed by one entry in a
 * column-keyed dictionary, so only assigned columns take part. ToString renders those entries
 * joined by AND. GetWhereClause returns WhereClause when set and otherwise passes the entries to
 * ADOHelper.BuildWhereStatement. TopNRecords and OrderByClause contribute the TOP and ORDER BY
 * parts.
 */
namespace DPMS.Business.Personal {
    using System;
    using Csla;
    using Interfaces;

    [Serializable]
    public class TPhoneNumberCriteria : CriteriaBase<TPhoneNumberCriteria>, IGeneratedCriteria {
        private readonly System.Collections.Generic.Dictionary<string, object> _bag = new System.Collections.Generic.Dictionary<string, object>();
        public string _procName = string.Empty;

        public TPhoneNumberCriteria() { }

        /// <summary>
        /// Seeds only the "PhoneID" entry, so the new object filters on that one column.
        /// </summary>
        public TPhoneNumberCriteria(int phoneID) {
            this.PhoneID = phoneID;
        }

        public int PhoneID {
            get { return GetValue<int>("PhoneID"); }
            set { _bag["PhoneID"] = value; }
        }

        public string PhoneNumber {
            get { return GetValue<string>("PhoneNumber"); }
            set { _bag["PhoneNumber"] = value; }
        }

        public string PhoneExt {
            get { return GetValue<string>("PhoneExt"); }
            set { _bag["PhoneExt"] = value; }
        }

        /// <summary>
        /// The getter unboxes with a cast to short, which matches because the setter stores a
        /// short. An int placed under this key through StateBag would make the getter throw
        /// InvalidCastException.
        /// </summary>
        public short PhoneDescCode {
            get { return GetValue<short>("PhoneDescCode"); }
            set { _bag["PhoneDescCode"] = value; }
        }

        /// <summary>
        /// Assigning false still adds an entry, so false becomes a filter value rather than being
        /// ignored.
        /// </summary>
        public bool PhoneIsConfirm {
            get { return GetValue<bool>("PhoneIsConfirm"); }
            set { _bag["PhoneIsConfirm"] = value; }
        }

        public bool PhoneIsBilling {
            get { return GetValue<bool>("PhoneIsBilling"); }
            set { _bag["PhoneIsBilling"] = value; }
        }

        public string PhoneComments {
            get { return GetValue<string>("PhoneComments"); }
            set { _bag["PhoneComments"] = value; }
        }

        public string PhoneOtherDesc {
            get { return GetValue<string>("PhoneOtherDesc"); }
            set { _bag["PhoneOtherDesc"] = value; }
        }

        public int PhonePatsNumber {
            get { return GetValue<int>("PhonePatsNumber"); }
            set { _bag["PhonePatsNumber"] = value; }
        }

        /// <summary>
        /// Stored under lowercase "dtmodfd". ToString formats the DateTime with the current
        /// culture, so its text depends on that culture.
        /// </summary>
        public DateTime Dtmodfd {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        public int OfficeID {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }

        #region IGeneratedCriteria Members
        public System.Collections.Generic.Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return @"[dbo].[tPhoneNumbers]"; }
        }

        /// <summary>
        /// Builds one "[Key] = 'Value' AND " per entry and removes the last five characters.
        /// PhoneID 8 with PhoneIsBilling true gives "[PhoneID] = '8' AND [PhoneIsBilling] =
        /// 'True'", in the dictionary's enumeration order.
        /// </summary>
        public override string ToString()
        {
            var result = string.Empty;

            // The empty case returns early; otherwise Remove would get a start index of -5 and
            // throw.
            if (_bag.Count == 0) return "No criterion was specified.";
            foreach (var item in _bag) {
                result += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            }

            return result.Remove(result.Length - 5, 5);
        }

        private T GetValue<T>(string name) {
            if (_bag.TryGetValue(name, out var value)) { return (T)value; }
            return default(T);
        }

    #endregion

    #region Advanced Query Support

    public int TopNRecords { get; set; }

    public string GetTopNClause() {
      // Any nonzero count, such as 50, becomes " TOP 50 "; zero adds nothing.
      if (TopNRecords != 0) return string.Format(" TOP {0} ", this.TopNRecords);
      return "";
    }

    public string WhereClause { get; set; }

    public string OrderByClause { get; set; }

    public string GetOrderByClause() {
      return OrderByClause;
    }

    public string GetWhereClause() {
      // A non-null WhereClause, even an empty one, replaces the dictionary-built clause.
      if (WhereClause != null) return WhereClause;
      return ADOHelper.BuildWhereStatement(StateBag);
    }

    #endregion
  }

}
