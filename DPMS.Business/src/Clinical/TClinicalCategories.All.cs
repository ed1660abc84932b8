/*
 * Gathers optional filter values for the [dbo].[tClinicalCategories] table in a dictionary keyed
 * by column name, filled by the typed property setters and read back by their getters. The WHERE
 * text comes from a caller-supplied WhereClause if one is set, and otherwise from
 * ADOHelper.BuildWhereStatement over that dictionary. The TOP and ORDER BY fragments and the
 * ToString text are built from the same state.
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
    public class TClinicalCategoryCriteria : CriteriaBase<TClinicalCategoryCriteria>, IGeneratedCriteria
    {
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName = string.Empty;


        public TClinicalCategoryCriteria()
        { /* Nothing to do here */ }

        
		
		/// <summary>
		/// Leaves exactly one entry, CatID, in the bag. The parameterless constructor leaves it
		/// empty.
		/// </summary>
		public TClinicalCategoryCriteria(int catID)
		{
			this.CatID = catID;
		}

        public int CatID
        {
            get { return GetValue<int>("CatID"); }
            set { _bag["CatID"] = value; }
        }

        public int CatParentID
        {
            get { return GetValue<int>("CatParentID"); }
            set { _bag["CatParentID"] = value; }
        }

        public string CatName
        {
            get { return GetValue<string>("CatName"); }
            set { _bag["CatName"] = value; }
        }

        public int CatMode
        {
            get { return GetValue<int>("CatMode"); }
            set { _bag["CatMode"] = value; }
        }

        public bool CatActive
        {
            get { return GetValue<bool>("CatActive"); }
            set { _bag["CatActive"] = value; }
        }

        public bool CatTextChangable
        {
            get { return GetValue<bool>("CatTextChangable"); }
            set { _bag["CatTextChangable"] = value; }
        }

        /// <summary>
        /// Unlike the int properties, an unset CatWidth reads back as null rather than 0. Setting
        /// it to null still adds an entry, whose value is null.
        /// </summary>
        public int? CatWidth
        {
            get { return GetValue<int?>("CatWidth"); }
            set { _bag["CatWidth"] = value; }
        }

        public int? CatHeight
        {
            get { return GetValue<int?>("CatHeight"); }
            set { _bag["CatHeight"] = value; }
        }

        public int? CatLocation
        {
            get { return GetValue<int?>("CatLocation"); }
            set { _bag["CatLocation"] = value; }
        }

        public bool ChangeRequired
        {
            get { return GetValue<bool>("ChangeRequired"); }
            set { _bag["ChangeRequired"] = value; }
        }

        public bool FieldRequired
        {
            get { return GetValue<bool>("FieldRequired"); }
            set { _bag["FieldRequired"] = value; }
        }

        /// <summary>
        /// Keyed as "dtmodfd", so the bag key differs in case from the property name.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        public Dictionary<string, object> StateBag { get { return this._bag; } }
        public string TableFullName { get { return @"[dbo].[tClinicalCategories]"; } }

        /// <summary>
        /// With CatID 3 and CatActive true this yields "[CatID] = '3' AND [CatActive] = 'True'",
        /// after the final " AND " is trimmed. An empty bag returns the fixed message instead,
        /// which also keeps Remove from getting a negative start.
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
        /// A missing key gives default(T), which is null for the int? properties and 0 for the int
        /// ones.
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
        /// Only a null WhereClause falls back to building the clause from the bag; any other value
        /// is returned unchanged.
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
