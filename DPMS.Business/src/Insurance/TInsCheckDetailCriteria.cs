/*
 * Holds filter values for [dbo].[tInsCheckDetails], the widest of these criteria types, with
 * integer, decimal, byte, short, bool, string, date and nullable columns. Every property writes a
 * boxed value of its own type under its column name into one dictionary, and its getter unboxes
 * the value as that same type. A fetch reads the bag through StateBag for parameters and, unless a
 * WhereClause is given, for the WHERE text. Row limits and ordering come from separate properties
 * that never enter the bag.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    [Serializable]
    public class TInsCheckDetailCriteria : CriteriaBase<TInsCheckDetailCriteria>, IGeneratedCriteria
    {
        public TInsCheckDetailCriteria()
        {
        }

        /// <summary>
        /// Sets CheckID and TxNumber only. The detail key CheckDetailID is left unset, so this
        /// selects every detail row matching that pair.
        /// </summary>
        public TInsCheckDetailCriteria(int checkID, int txNumber)
        {
            this.CheckID = checkID;
            this.TxNumber = txNumber;
        }

        readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public string _procName = string.Empty;

        /// <summary>
        /// Not set by either constructor. Assigning it adds one more column to the filter alongside
        /// anything already in the bag.
        /// </summary>
        public int CheckDetailID
        {
            get { return GetValue<int>("CheckDetailID"); }
            set { _bag["CheckDetailID"] = value; }
        }

        public int ClaimDetailID
        {
            get { return GetValue<int>("ClaimDetailID"); }
            set { _bag["ClaimDetailID"] = value; }
        }

        public int CheckID
        {
            get { return GetValue<int>("CheckID"); }
            set { _bag["CheckID"] = value; }
        }

        public int TxNumber
        {
            get { return GetValue<int>("TxNumber"); }
            set { _bag["TxNumber"] = value; }
        }

        public string UserID
        {
            get { return GetValue<string>("UserID"); }
            set { _bag["UserID"] = value; }
        }

        public int PatsNumber
        {
            get { return GetValue<int>("PatsNumber"); }
            set { _bag["PatsNumber"] = value; }
        }

        public int PolicyID
        {
            get { return GetValue<int>("PolicyID"); }
            set { _bag["PolicyID"] = value; }
        }

        public decimal InsCoveredAmount
        {
            get { return GetValue<decimal>("InsCoveredAmount"); }
            set { _bag["InsCoveredAmount"] = value; }
        }

        public decimal InsCoverageOverMax
        {
            get { return GetValue<decimal>("InsCoverageOverMax"); }
            set { _bag["InsCoverageOverMax"] = value; }
        }

        public decimal PatsDeductible
        {
            get { return GetValue<decimal>("PatsDeductible"); }
            set { _bag["PatsDeductible"] = value; }
        }

        public int BenefitPercent
        {
            get { return GetValue<int>("BenefitPercent"); }
            set { _bag["BenefitPercent"] = value; }
        }

        public decimal PaymentAmt
        {
            get { return GetValue<decimal>("PaymentAmt"); }
            set { _bag["PaymentAmt"] = value; }
        }

        public bool ClaimDenied
        {
            get { return GetValue<bool>("ClaimDenied"); }
            set { _bag["ClaimDenied"] = value; }
        }

        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        /// <summary>
        /// Stored as a boxed byte. Anything reading StateBag gets a byte, and GetValue must be
        /// asked for byte, because an unbox to int would throw.
        /// </summary>
        public byte FileSecondary
        {
            get { return GetValue<byte>("FileSecondary"); }
            set { _bag["FileSecondary"] = value; }
        }

        public bool IsConvBal
        {
            get { return GetValue<bool>("IsConvBal"); }
            set { _bag["IsConvBal"] = value; }
        }

        /// <summary>
        /// Stored as a boxed short. An int put into StateBag under this key directly would make the
        /// getter throw on the unbox.
        /// </summary>
        public short NotPayableReason
        {
            get { return GetValue<short>("NotPayableReason"); }
            set { _bag["NotPayableReason"] = value; }
        }

        public string NotPayableComments
        {
            get { return GetValue<string>("NotPayableComments"); }
            set { _bag["NotPayableComments"] = value; }
        }

        public decimal CoPayAmount
        {
            get { return GetValue<decimal>("CoPayAmount"); }
            set { _bag["CoPayAmount"] = value; }
        }

        public bool Posted
        {
            get { return GetValue<bool>("Posted"); }
            set { _bag["Posted"] = value; }
        }

        public decimal InsExpectedAmt
        {
            get { return GetValue<decimal>("InsExpectedAmt"); }
            set { _bag["InsExpectedAmt"] = value; }
        }

        public bool ExpectedOverRidden
        {
            get { return GetValue<bool>("ExpectedOverRidden"); }
            set { _bag["ExpectedOverRidden"] = value; }
        }

        public bool NonFeeSchedDiscount
        {
            get { return GetValue<bool>("NonFeeSchedDiscount"); }
            set { _bag["NonFeeSchedDiscount"] = value; }
        }

        /// <summary>
        /// Nullable. Assigning null adds the key with a null value, which differs from leaving it
        /// unset because the key then counts toward the WHERE text and parameters.
        /// </summary>
        public int? FeeScheduleID
        {
            get { return GetValue<int?>("FeeScheduleID"); }
            set { _bag["FeeScheduleID"] = value; }
        }

        public int OfficeID
        {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }
        /// <summary>
        /// Returns the live dictionary, not a copy. Adding or removing keys through it changes what
        /// every getter, ToString and GetWhereClause see.
        /// </summary>
        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return "[dbo].[tInsCheckDetails]"; }
        }

        public override string ToString()
        {
            string s = string.Empty;

            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> p in _bag)
            {
                s += string.Format("[{0}] = '{1}' AND ", p.Key, p.Value);
            }
            // Every pair ends with the same five-character separator, so cutting the last five
            // characters leaves the final "[Key] = 'Value'" intact.
            return s.Remove(s.Length - 5, 5);
        }

        private T GetValue<T>(string name)
        {
            object o;

            if (_bag.TryGetValue(name, out o))
                return (T)o;

            return default(T);
        }

        /// <summary>
        /// Kept outside the bag, so a row limit never turns into a filter column or a parameter.
        /// The same holds for WhereClause and OrderByClause.
        /// </summary>
        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);
            else
                return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        /// <summary>
        /// Returns OrderByClause unchanged, which is null when it was never set. string.Format
        /// renders a null argument as empty text, so the fetch then has no ordering.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        public string GetWhereClause()
        {
            if (WhereClause != null)
                return WhereClause;
            else
                return ADOHelper.BuildWhereStatement(StateBag);
        }
    }
}
