/*
 * Filters for the [dbo].[tAutoDraftHeader] table, one typed property per column, each kept as an
 * entry in a private dictionary. A property counts as a filter only after it is assigned, and an
 * unset property reads back as its type's default. TAutoDraftHeaderList.DataPortal_Fetch reads
 * StateBag to produce both the WHERE clause and the command parameters, and uses the TOP, WHERE
 * and ORDER BY getters to build its SELECT. A non-empty _procName switches the fetch to a stored
 * procedure that receives the same bag as parameters.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Csla;
using DPMS.Business.Interfaces;
using Microsoft.Extensions.Caching.Memory;

#endregion

namespace DPMS.Business.Financial
{
    [Serializable]
    public class TAutoDraftHeaderCriteria : CriteriaBase<TAutoDraftHeaderCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// One entry per assigned property; the key names double as column names in ToString and as
        /// the input ADOHelper uses for the WHERE text and parameters.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// When set, TAutoDraftHeaderList.DataPortal_Fetch uses this text as the command, with
        /// CommandType.StoredProcedure.
        /// </summary>
        public string _procName = string.Empty;

        public TAutoDraftHeaderCriteria()
        {

        }

        /// <summary>
        /// Leaves every other property unset, so only AutoDraftHeaderNumber is matched.
        /// </summary>
        public TAutoDraftHeaderCriteria(int autoDraftHeaderNumber)
        {
            AutoDraftHeaderNumber = autoDraftHeaderNumber;
        }

        /// <summary>
        /// Setter overwrites any earlier value under the same key, so assigning twice keeps only
        /// the last value and never adds a second filter.
        /// </summary>
        public int AutoDraftHeaderNumber
        {
            get { return GetValue<int>("AutoDraftHeaderNumber"); }
            set { _bag["AutoDraftHeaderNumber"] = value; }
        }

        public int BillPartyNumber
        {
            get { return GetValue<int>("BillPartyNumber"); }
            set { _bag["BillPartyNumber"] = value; }
        }

        public byte AutoDraftType
        {
            get { return GetValue<byte>("AutoDraftType"); }
            set { _bag["AutoDraftType"] = value; }
        }

        /// <summary>
        /// Assigning false adds a filter on false; to match both states the property must stay
        /// unassigned.
        /// </summary>
        public bool AccountActive
        {
            get { return GetValue<bool>("AccountActive"); }
            set { _bag["AccountActive"] = value; }
        }

        /// <summary>
        /// String properties store whatever is assigned, including null or an empty string, and
        /// either one still counts as a filter entry.
        /// </summary>
        public string NameOnAccount
        {
            get { return GetValue<string>("NameOnAccount"); }
            set { _bag["NameOnAccount"] = value; }
        }

        public string InstitutionName
        {
            get { return GetValue<string>("InstitutionName"); }
            set { _bag["InstitutionName"] = value; }
        }

        public byte EFTAcctType
        {
            get { return GetValue<byte>("EFTAcctType"); }
            set { _bag["EFTAcctType"] = value; }
        }

        public string EFTRoutingNumber
        {
            get { return GetValue<string>("EFTRoutingNumber"); }
            set { _bag["EFTRoutingNumber"] = value; }
        }

        public string EFTAccountNumber
        {
            get { return GetValue<string>("EFTAccountNumber"); }
            set { _bag["EFTAccountNumber"] = value; }
        }

        public string EFTLastFour
        {
            get { return GetValue<string>("EFTLastFour"); }
            set { _bag["EFTLastFour"] = value; }
        }

        /// <summary>
        /// Held in the bag like every other property, so once set it also appears in ToString
        /// output and is sent as a command parameter.
        /// </summary>
        public string CreditCardNumber
        {
            get { return GetValue<string>("CreditCardNumber"); }
            set { _bag["CreditCardNumber"] = value; }
        }

        public string CreditCardLastFour
        {
            get { return GetValue<string>("CreditCardLastFour"); }
            set { _bag["CreditCardLastFour"] = value; }
        }

        public string CreditCardExpireDate
        {
            get { return GetValue<string>("CreditCardExpireDate"); }
            set { _bag["CreditCardExpireDate"] = value; }
        }

        public string CreditCardCCV
        {
            get { return GetValue<string>("CreditCardCCV"); }
            set { _bag["CreditCardCCV"] = value; }
        }

        public string CreditCardBillAddress1
        {
            get { return GetValue<string>("CreditCardBillAddress1"); }
            set { _bag["CreditCardBillAddress1"] = value; }
        }

        public string CreditCardBillAddress2
        {
            get { return GetValue<string>("CreditCardBillAddress2"); }
            set { _bag["CreditCardBillAddress2"] = value; }
        }

        public string CreditCardBillCity
        {
            get { return GetValue<string>("CreditCardBillCity"); }
            set { _bag["CreditCardBillCity"] = value; }
        }

        public string CreditCardBillState
        {
            get { return GetValue<string>("CreditCardBillState"); }
            set { _bag["CreditCardBillState"] = value; }
        }

        public string CreditCardZipCode
        {
            get { return GetValue<string>("CreditCardZipCode"); }
            set { _bag["CreditCardZipCode"] = value; }
        }

        public byte CreditCardType
        {
            get { return GetValue<byte>("CreditCardType"); }
            set { _bag["CreditCardType"] = value; }
        }

        public string UserID
        {
            get { return GetValue<string>("UserID"); }
            set { _bag["UserID"] = value; }
        }

        /// <summary>
        /// The key is the lowercase column name "dtmodfd", not the property name; a reader using
        /// StateBag directly must use that spelling.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        public int OfficeID
        {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }

        #region IGeneratedCriteria Members

        /// <summary>
        /// Returns the live dictionary, not a copy; changes made through it affect the next WHERE
        /// clause, the parameters and ToString.
        /// </summary>
        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            // Fully qualified table name; ADOHelper is not given it, and the list's SELECT names
            // the table itself.
            get { return @"[dbo].[tAutoDraftHeader]"; }
        }

        #endregion

        #region ToString()

        /// <summary>
        /// Example: after BillPartyNumber = 12 and AccountActive = true this returns
        /// "[BillPartyNumber] = '12' AND [AccountActive] = 'True'", in the dictionary's enumeration
        /// order.
        /// </summary>
        public override string ToString()
        {
            var criteria = string.Empty;

            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (var KVP in _bag)
                criteria += string.Format("[{0}] = '{1}' AND ", KVP.Key, KVP.Value);

            // Remove extra " AND "
            return criteria.Remove(criteria.Length - 5, 5);
        }

        #endregion

        #region Get a value from a dictionary

        /// <summary>
        /// A missing key gives default(T), so an unset AutoDraftType reads as 0 and NameOnAccount
        /// as null; an entry of another boxed type throws InvalidCastException.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object value;
            if (_bag.TryGetValue(name, out value))
                return (T) value;
            return default(T);
        }

        #endregion


        public int TopNRecords { get; set; }

        /// <summary>
        /// Example: TopNRecords = 1 gives " TOP 1 "; the default 0 gives an empty string so the
        /// SELECT is unrestricted.
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);
            return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        /// <summary>
        /// Null unless set; a non-null value is placed verbatim after the WHERE text, so it needs
        /// its own ORDER BY keyword.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// An explicit WhereClause, even an empty one, replaces the bag-built clause, though the
        /// bag still supplies the command parameters in the fetch.
        /// </summary>
        public string GetWhereClause()
        {
            return WhereClause != null ? WhereClause : ADOHelper.BuildWhereStatement(StateBag);
        }
    }
}
