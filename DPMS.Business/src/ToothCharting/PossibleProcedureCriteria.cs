/*
 * Holds search values for the PossibleProcedure table in a dictionary keyed by column name, where
 * only properties that have been assigned appear. The bag is handed out through StateBag for
 * building WHERE clauses and parameters. ToString renders the bag as readable text for error
 * messages. TopNRecords, WhereClause and OrderByClause let a caller add a TOP clause or replace
 * the WHERE text built from the bag.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;

namespace DPMS.Business.ToothCharting
{
    [Serializable]
    public class PossibleProcedureCriteria : CriteriaBase<PossibleProcedureCriteria>, IGeneratedCriteria
    {
        #region Field Members

        /// <summary>
        /// Assigning any property, even to null, adds or overwrites its key, so a criterion cannot
        /// be removed again through the properties.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName  = string.Empty;

        #endregion

        #region Constructors

        #region Default

        public PossibleProcedureCriteria()
        {
        }

        #endregion

        #region ID

        public PossibleProcedureCriteria(int id) : this()
        {
            Id = id;
        }

        #endregion

        #endregion

        #region Public Properties

        #region ID

        public int Id
        {
            // An unset key reads back as the type's default, so Id returns 0 and the nullable
            // properties return null when never assigned.
            get { return GetValue<int>("ID"); }
            set { _bag["ID"] = value; }
        }

        #endregion
        #region ProcedureName

        public string ProcedureName
        {
            get { return GetValue<string>("ProcedureName"); }
            set { _bag["ProcedureName"] = value; }
        }

        #endregion

        #region OneSurface

        public int? OneSurface
        {
            get { return GetValue<int?>("OneSurface"); }
            set { _bag["OneSurface"] = value; }
        }

        #endregion

        #region TwoSurfaces

        public int? TwoSurfaces
        {
            get { return GetValue<int?>("TwoSurfaces"); }
            set { _bag["TwoSurfaces"] = value; }
        }

        #endregion

        #region ThreeSurfaces

        public int? ThreeSurfaces
        {
            get { return GetValue<int?>("ThreeSurfaces"); }
            set { _bag["ThreeSurfaces"] = value; }
        }

        #endregion

        #region FourOrMoreSurfaces

        public int? FourOrMoreSurfaces
        {
            get { return GetValue<int?>("FourOrMoreSurfaces"); }
            set { _bag["FourOrMoreSurfaces"] = value; }
        }

        #endregion

        #region WholeTooth

        public int? WholeTooth
        {
            get { return GetValue<int?>("WholeTooth"); }
            set { _bag["WholeTooth"] = value; }
        }

        #endregion

        #region IsAnteriorProcedure

        public bool? IsAnteriorProcedure
        {
            get { return GetValue<bool?>("IsAnteriorProcedure"); }
            set { _bag["IsAnteriorProcedure"] = value; }
        }

        #endregion

        #region State Bag

        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return "[dbo].[PossibleProcedure]"; }
        }

        #endregion
        #endregion

        #region ToString

        /// <summary>
        /// Joins every entry as [Key] = 'Value' followed by AND, then cuts the last five
        /// characters, which are the trailing ' AND '. For ID 7 and WholeTooth 2 this gives [ID] =
        /// '7' AND [WholeTooth] = '2'. An empty bag returns a fixed message instead.
        /// </summary>
        public override string ToString()
        {
            var result = string.Empty;

            if (_bag.Count == 0) return "No criterion was specified.";

            foreach (var item in _bag)
            {
                result += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            }
            return result.Remove((result.Length) - 5, 5);
        }

        #endregion

        #region Get Value

        private T GetValue<T>(string name)
        {
            object value;
            if (_bag.TryGetValue(name, out value))
            {
                // The cast unboxes the stored value, so it must have been stored as exactly T; the
                // property setters ensure that.
                return (T) value;
            }
            return default(T);
        }

        #endregion

        #region Top N Records

        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            // Zero, the default, means no limit. A value of 10 yields ' TOP 10 ', padded with
            // spaces for splicing into a SELECT.
            if (TopNRecords != 0) return string.Format(" TOP {0} ", TopNRecords);
            return "";
        }

        #endregion

        #region Where and Order By Clauses

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        public string GetWhereClause()
        {
            // A WhereClause set by the caller takes precedence. Otherwise the clause is built from
            // the state bag, the same way the data portal methods build it.
            if (WhereClause != null) return WhereClause;
            return ADOHelper.BuildWhereStatement(StateBag);
        }

        #endregion
    }
}
