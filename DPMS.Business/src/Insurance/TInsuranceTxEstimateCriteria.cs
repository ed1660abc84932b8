/*
 * Collects filter values for rows of [dbo].[tInsuranceTxEstimate] in a private dictionary, with
 * one entry per assigned property, and exposes them to the data layer through the
 * IGeneratedCriteria members. Setters write a key and getters read it back through GetValue, which
 * yields the type's default when the key is absent. GetWhereClause uses an explicit WhereClause
 * when one is set and otherwise builds the filter from the dictionary through
 * ADOHelper.BuildWhereStatement.
 */
using System;
using System.Collections.Generic;
using Csla;
namespace DPMS.Business.Insurance
{
    [Serializable]
    public class TInsuranceTxEstimateCriteria :
        CriteriaBase<TInsuranceTxEstimateCriteria>,
        DPMS.Business.Interfaces.IGeneratedCriteria
    {
        public TInsuranceTxEstimateCriteria() { }

        /// <summary>
        /// Assigns only EstAutoID, so the dictionary starts with that single entry.
        /// </summary>
        public TInsuranceTxEstimateCriteria(Int32 estAutoID) 
        {
            this.EstAutoID = estAutoID;
        }

        public Int32 EstAutoID
        {
            get { return GetValue<Int32>("EstAutoID"); }
            set 
            {
    			_bag["EstAutoID"] = value;
            }
        }
    
        public Int32 EstTARNumber
        {
            get { return GetValue<Int32>("EstTARNumber"); }
            set 
            {
    			_bag["EstTARNumber"] = value;
            }
        }
    
        public Int32 EstTxNumber
        {
            get { return GetValue<Int32>("EstTxNumber"); }
            set 
            {
    			_bag["EstTxNumber"] = value;
            }
        }
    
        public String EstPolicyID
        {
            get { return GetValue<String>("EstPolicyID"); }
            set 
            {
    			_bag["EstPolicyID"] = value;
            }
        }
    
        /// <summary>
        /// Decimal properties return 0m when unassigned, which looks the same as an assigned zero;
        /// check StateBag to tell the two apart.
        /// </summary>
        public Decimal EstInsCovAmt
        {
            get { return GetValue<Decimal>("EstInsCovAmt"); }
            set 
            {
    			_bag["EstInsCovAmt"] = value;
            }
        }
    
        public Int32 EstPercentBenefit
        {
            get { return GetValue<Int32>("EstPercentBenefit"); }
            set 
            {
    			_bag["EstPercentBenefit"] = value;
            }
        }
    
        public Decimal EstInsOverMax
        {
            get { return GetValue<Decimal>("EstInsOverMax"); }
            set 
            {
    			_bag["EstInsOverMax"] = value;
            }
        }
    
        public Decimal EstPatsDeductible
        {
            get { return GetValue<Decimal>("EstPatsDeductible"); }
            set 
            {
    			_bag["EstPatsDeductible"] = value;
            }
        }
    
        /// <summary>
        /// Boolean properties return false when unassigned, so false from the getter does not show
        /// whether the flag is a condition.
        /// </summary>
        public Boolean EstDenied
        {
            get { return GetValue<Boolean>("EstDenied"); }
            set 
            {
    			_bag["EstDenied"] = value;
            }
        }
    
        public Decimal EstCoPay
        {
            get { return GetValue<Decimal>("EstCoPay"); }
            set 
            {
    			_bag["EstCoPay"] = value;
            }
        }
    
        /// <summary>
        /// Stored under the lower-case key "dtmodfd" rather than the property name. That key is
        /// what ToString prints and what the where builder receives.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set 
            {
    			_bag["dtmodfd"] = value;
            }
        }
    
        public Boolean EstExpectedOverRidden
        {
            get { return GetValue<Boolean>("EstExpectedOverRidden"); }
            set 
            {
    			_bag["EstExpectedOverRidden"] = value;
            }
        }
    
        public Decimal EstAmtExpected
        {
            get { return GetValue<Decimal>("EstAmtExpected"); }
            set 
            {
    			_bag["EstAmtExpected"] = value;
            }
        }
    

        #region IGeneratedCriteria implementation
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName = string.Empty;
        /// <summary>
        /// OfficeID works like the other properties and writes the "OfficeID" key; as an Int32, it
        /// returns 0 when unassigned.
        /// </summary>
        public Int32 OfficeID
        {
            get { return GetValue<Int32>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }
        public Dictionary<string, object> StateBag
        {
            get { return this._bag; }
        }
        public string TableFullName
        {
            get { return "[dbo].[tInsuranceTxEstimate]"; }
        }
        /// <summary>
        /// Builds the same text as the other criteria classes: EstAutoID 9 alone gives "[EstAutoID]
        /// = '9'".
        /// </summary>
        public override string ToString()
        {
            string p = string.Empty;
            // Returns before Remove, which needs at least one five-character " AND " in p to cut.
            if (this._bag.Count == 0)
                return "No criterion was specified.";
            foreach (var pair in this._bag)
            {
                p += string.Format("[{0}] = '{1}' AND ", pair.Key, pair.Value);
            }
            return p.Remove(p.Length - 5, 5);
        }
        /// <summary>
        /// Casts the stored object to T, and throws InvalidCastException if a value of another type
        /// was placed in StateBag under this key.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object value;
            if (this._bag.TryGetValue(name, out value))
                return (T)value;
            return default(T);
        }
        public Int32 TopNRecords { get; set; }
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);
            else
                return "";
        }
        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }
        public string GetOrderByClause()
        {
            return OrderByClause;
        }
        /// <summary>
        /// A non-null WhereClause, even an empty one, overrides every dictionary entry; only null
        /// falls through to the builder.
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
