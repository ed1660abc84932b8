/*
 * Holds one read-only row of insurance figures for a charge, transaction and policy, filled from a
 * SafeDataReader by the internal constructor. Only Balance and Parent stay writable afterwards.
 * UniqueString joins the three numbers into a dotted key, and GetFromUniqueString parses that key
 * back to find the matching item in a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Extensions;

namespace DPMS.Business.Financial
{
    [Serializable]
    public class TxInsDetail
    {
        private readonly Decimal _InsBalance;
        private readonly Decimal _DiscountsExpected;
        private readonly Decimal _Discounts;
        private readonly Decimal _Payments;
        private readonly Decimal _InsPortion;
        private readonly int _PolID;
        private readonly int _TxNum;
        private readonly int _ChgNum;
        private readonly int _ClaimNumber;
        private readonly String _NotPayableReason;
        private readonly String _NotPayableComments;

        /// <summary>
        /// Public field set from the constructor's parameter of the same name, which is why the
        /// constructor assigns it through this.
        /// </summary>
        public FinInfoFactory Parent;

        public int ChgNum
        {
            get
            {
                return _ChgNum;
            }
        }

        public int TxNum
        {
            get
            {
                return _TxNum;
            }
        }

        public int PolID
        {
            get
            {
                return _PolID;
            }
        }

        public int ClaimNumber
        {
            get
            {
                return _ClaimNumber;
            }
        }

        public Decimal InsPortion
        {
            get
            {
                return _InsPortion;
            }
        }

        public Decimal Payments
        {
            get
            {
                return _Payments;
            }
        }

        public Decimal Discounts
        {
            get
            {
                return _Discounts;
            }
        }

        public Decimal DiscountsExpected
        {
            get
            {
                return _DiscountsExpected;
            }
        }

        public Decimal InsBalance
        {
            get
            {
                return _InsBalance;
            }
        }

        /// <summary>
        /// The only settable figure; the reader never fills it, so it stays 0 until a caller
        /// assigns it.
        /// </summary>
        public Decimal Balance { get; set; }

        public string NotPayableReason
        {
            get
            {
                return _NotPayableReason;
            }
        }

        public string NotPayableComments
        {
            get
            {
                return _NotPayableComments;
            }
        }

        /// <summary>
        /// Column names must match the query result exactly; each value is copied once into a
        /// readonly field.
        /// </summary>
        internal TxInsDetail(Csla.Data.SafeDataReader reader, FinInfoFactory Parent)
        {
            _ChgNum = reader.GetInt32("ChgNum");
            _TxNum = reader.GetInt32("TxNum");
            _PolID = reader.GetInt32("PolID");
            _ClaimNumber = reader.GetInt32("ClaimNumber");
            _InsPortion = reader.GetDecimal("InsPortion");
            _Payments = reader.GetDecimal("Payments");
            _Discounts = reader.GetDecimal("Discounts");
            _DiscountsExpected = reader.GetDecimal("DiscountsExpected");
            _InsBalance = reader.GetDecimal("InsBalance");
            _NotPayableReason = reader.GetString("NotPayableReason");
            _NotPayableComments = reader.GetString("NotPayableComments");

            this.Parent = Parent;
        }


        /// <summary>
        /// Produces e.g. "12.5.3" for ChgNum 12, TxNum 5, PolID 3; GetFromUniqueString expects this
        /// exact order.
        /// </summary>
        public string UniqueString()
        {
            return string.Format("{0}.{1}.{2}", ChgNum, TxNum, PolID);
        }

        public static TxInsDetail GetFromUniqueString(IEnumerable<TxInsDetail> ListToSearch, string uniqueString)
        {
            // Needs at least three dot-separated parts; fewer throws IndexOutOfRangeException, and
            // int.Parse throws if the first or third part is not a number.
            var splitted = uniqueString.Split('.');
            var ChgNum = int.Parse(splitted[0]);
            // The middle part goes through ParseIntNull; if that yields null, no item can match,
            // since an int TxNum never equals null.
            var TxNum = splitted[1].ParseIntNull();
            var PolId = int.Parse(splitted[2]);
            // "12.5.3" returns the first item with ChgNum 12, TxNum 5 and PolID 3, or null when
            // none matches.
            return ListToSearch.FirstOrDefault(x => x.ChgNum == ChgNum && x.TxNum == TxNum && x.PolID == PolId);
        }
    }
}
