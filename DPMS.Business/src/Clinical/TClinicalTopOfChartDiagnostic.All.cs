/*
 * Gathers optional filter values for the [dbo].[tClinicalTopOfChartDiagnostic] table. Each typed
 * setter writes to one dictionary keyed by column name, and each getter reads back from it. The
 * WHERE text comes from WhereClause when it is non-null, and otherwise from
 * ADOHelper.BuildWhereStatement over that dictionary. GetTopNClause and GetOrderByClause add the
 * row limit and sort text. ToString renders the stored entries as readable conditions.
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
    public class TClinicalTopOfChartDiagnosticCriteria : CriteriaBase<TClinicalTopOfChartDiagnosticCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Only properties that have been assigned appear here. A string set to null still gets an
        /// entry with a null value, which is different from never setting it.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName = string.Empty;


        public TClinicalTopOfChartDiagnosticCriteria()
        { /* Nothing to do here */ }

        
		
		/// <summary>
		/// Puts a single TOCDiagnosticNumber entry in the bag. Other filters are added by setting
		/// their properties afterwards.
		/// </summary>
		public TClinicalTopOfChartDiagnosticCriteria(int tOCDiagnosticNumber)
		{
			this.TOCDiagnosticNumber = tOCDiagnosticNumber;
		}

        public int TOCDiagnosticNumber
        {
            get { return GetValue<int>("TOCDiagnosticNumber"); }
            set { _bag["TOCDiagnosticNumber"] = value; }
        }

        public int TOCPatsNumber
        {
            get { return GetValue<int>("TOCPatsNumber"); }
            set { _bag["TOCPatsNumber"] = value; }
        }

        /// <summary>
        /// Nullable, so an unset TOCDate reads back as null rather than DateTime.MinValue, unlike
        /// Dtmodfd.
        /// </summary>
        public DateTime? TOCDate
        {
            get { return GetValue<DateTime?>("TOCDate"); }
            set { _bag["TOCDate"] = value; }
        }

        public string TOCDiagnosticComments
        {
            get { return GetValue<string>("TOCDiagnosticComments"); }
            set { _bag["TOCDiagnosticComments"] = value; }
        }

        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        /// <summary>
        /// Keyed as "uploaded" in lower case, so that name, not the property name, reaches StateBag
        /// and ToString.
        /// </summary>
        public bool Uploaded
        {
            get { return GetValue<bool>("uploaded"); }
            set { _bag["uploaded"] = value; }
        }

        public string TOCClass
        {
            get { return GetValue<string>("TOCClass"); }
            set { _bag["TOCClass"] = value; }
        }

        public string TOCOverBite
        {
            get { return GetValue<string>("TOCOverBite"); }
            set { _bag["TOCOverBite"] = value; }
        }

        public string TOCOverJet
        {
            get { return GetValue<string>("TOCOverJet"); }
            set { _bag["TOCOverJet"] = value; }
        }

        public string TOCMaxillary
        {
            get { return GetValue<string>("TOCMaxillary"); }
            set { _bag["TOCMaxillary"] = value; }
        }

        public string TOCMandibular
        {
            get { return GetValue<string>("TOCMandibular"); }
            set { _bag["TOCMandibular"] = value; }
        }

        public string TOCUpperMidLine
        {
            get { return GetValue<string>("TOCUpperMidLine"); }
            set { _bag["TOCUpperMidLine"] = value; }
        }

        public string TOCLowerMidLine
        {
            get { return GetValue<string>("TOCLowerMidLine"); }
            set { _bag["TOCLowerMidLine"] = value; }
        }

        public string TOCPerioCK
        {
            get { return GetValue<string>("TOCPerioCK"); }
            set { _bag["TOCPerioCK"] = value; }
        }

        /// <summary>
        /// The property name and its bag key differ in case. The key is "TOCTMJ", and that is what
        /// BuildWhereStatement and ToString receive.
        /// </summary>
        public string Toctmj
        {
            get { return GetValue<string>("TOCTMJ"); }
            set { _bag["TOCTMJ"] = value; }
        }

        public string TOCCrossBite
        {
            get { return GetValue<string>("TOCCrossBite"); }
            set { _bag["TOCCrossBite"] = value; }
        }

        public string TOCAttachedGingiva
        {
            get { return GetValue<string>("TOCAttachedGingiva"); }
            set { _bag["TOCAttachedGingiva"] = value; }
        }

        public string TOCDetUpperMidLine
        {
            get { return GetValue<string>("TOCDetUpperMidLine"); }
            set { _bag["TOCDetUpperMidLine"] = value; }
        }

        public string TOCDetLowerMidLine
        {
            get { return GetValue<string>("TOCDetLowerMidLine"); }
            set { _bag["TOCDetLowerMidLine"] = value; }
        }

        public string TOCDetPerioCK
        {
            get { return GetValue<string>("TOCDetPerioCK"); }
            set { _bag["TOCDetPerioCK"] = value; }
        }

        public string TOCDetTMJ
        {
            get { return GetValue<string>("TOCDetTMJ"); }
            set { _bag["TOCDetTMJ"] = value; }
        }

        public string TOCDetCrossBite
        {
            get { return GetValue<string>("TOCDetCrossBite"); }
            set { _bag["TOCDetCrossBite"] = value; }
        }

        public string TOCDetAttachedGingiva
        {
            get { return GetValue<string>("TOCDetAttachedGingiva"); }
            set { _bag["TOCDetAttachedGingiva"] = value; }
        }

        public int OfficeID
        {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }

        public Dictionary<string, object> StateBag { get { return this._bag; } }
        public string TableFullName { get { return @"[dbo].[tClinicalTopOfChartDiagnostic]"; } }

        /// <summary>
        /// For TOCPatsNumber 8 and TOCClass "II" this gives "[TOCPatsNumber] = '8' AND [TOCClass] =
        /// 'II'". A null string value prints as ''. The empty-bag check guards Remove, which would
        /// throw with a start of -5 on an empty string.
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
        /// Casts the boxed value back to T. A missing key gives default(T), so an unset string
        /// reads as null and an unset int reads as 0.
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
        /// Returns " TOP n " with spaces on both sides for any non-zero TopNRecords, and an empty
        /// string for 0.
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
        /// Any non-null WhereClause is returned as is and the bag is not consulted.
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
