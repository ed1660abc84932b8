/*
 * Gathers optional filter values for the [dbo].[tClinicalImportance] table in a dictionary keyed
 * by column name, filled by the typed setters. GetWhereClause hands that dictionary to
 * ADOHelper.BuildWhereStatement unless a WhereClause has been set directly. GetTopNClause and
 * GetOrderByClause supply the other query fragments.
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
    public class TClinicalImportanceCriteria : CriteriaBase<TClinicalImportanceCriteria>, IGeneratedCriteria
    {
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName = string.Empty;


        public TClinicalImportanceCriteria()
        { /* Nothing to do here */ }

        
		
		/// <summary>
		/// Seeds the bag with ImportanceID alone, so this criteria filters on that one column.
		/// </summary>
		public TClinicalImportanceCriteria(int importanceID)
		{
			this.ImportanceID = importanceID;
		}

        public int ImportanceID
        {
            get { return GetValue<int>("ImportanceID"); }
            set { _bag["ImportanceID"] = value; }
        }

        public string ImportanceDesc
        {
            get { return GetValue<string>("ImportanceDesc"); }
            set { _bag["ImportanceDesc"] = value; }
        }

        public string ImportanceColor
        {
            get { return GetValue<string>("ImportanceColor"); }
            set { _bag["ImportanceColor"] = value; }
        }

        public int ImportanceOrder
        {
            get { return GetValue<int>("ImportanceOrder"); }
            set { _bag["ImportanceOrder"] = value; }
        }

        /// <summary>
        /// Stored under "dtmodfd", so that lower-case key is what StateBag and ToString show.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        public int Translation
        {
            get { return GetValue<int>("Translation"); }
            set { _bag["Translation"] = value; }
        }

        public Dictionary<string, object> StateBag { get { return this._bag; } }
        public string TableFullName { get { return @"[dbo].[tClinicalImportance]"; } }

        /// <summary>
        /// With ImportanceID 2 and ImportanceOrder 5 this yields "[ImportanceID] = '2' AND
        /// [ImportanceOrder] = '5'". The last five characters removed are the trailing " AND ".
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

        private T GetValue<T>(string name)
        {
            object propVal;

            if (this._bag.TryGetValue(name, out propVal))
            {
                return (T)propVal;
            }

            return default(T);
        }

        /// <summary>
        /// Left at 0 unless set. GetTopNClause turns any non-zero value into a TOP fragment.
        /// </summary>
        public int TopNRecords { get; set; } // return TOP N records feature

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
        /// A WhereClause set by the caller takes precedence over every property stored in the bag.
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
