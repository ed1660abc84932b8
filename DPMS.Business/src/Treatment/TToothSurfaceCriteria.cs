using System;
using Csla;
using DPMS.Business.Interfaces;
using System.Collections.Generic;

namespace DPMS.Business.Treatment
{
    /// <summary>
    /// Provides a view-model that represents the <see cref="TToothSurface"/> business object when used to query records.
    /// </summary>
    [Serializable()]
    public class TToothSurfaceCriteria : CriteriaBase<TToothSurfaceCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Only properties that have been assigned appear in this bag, so an unset property adds no
        /// condition, while one set to 0 or null still does.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName = string.Empty;

        /// <summary>
        /// Creates an instance of the <see cref="TToothSurfaceCriteria"/> object.                   
        /// </summary>
        public TToothSurfaceCriteria()
        {
        }

        /// <summary>
        /// Creates an instance of the <see cref="TToothSurfaceCriteria"/> object.                   
        /// </summary>
		/// <param name="surfaceID">The SurfaceID</param> 
        public TToothSurfaceCriteria(int surfaceID)
        {
            SurfaceID = surfaceID;
        }        
        
        /// <summary>
        /// Gets or sets the SurfaceID of the tToothSurfaceToDTO object that is to be returned.
        /// </summary>
        /// <value>The SurfaceID value.</value>        
        public int SurfaceID
        {
            // A property that was never set reads as 0 here, though it adds no condition to the
            // query.
            get { return GetValue<int>("SurfaceID"); }
            set { _bag["SurfaceID"] = value; }
        }        
        
        /// <summary>
        /// Gets or sets the SurfaceDesc of the tToothSurfaceToDTO object that is to be returned.
        /// </summary>
        /// <value>The SurfaceDesc value.</value>        
        public string SurfaceDesc
        {
            get { return GetValue<string>("SurfaceDesc"); }
            set { _bag["SurfaceDesc"] = value; }
        }
        
        /// <summary>
        /// Used by the server-side code to determine which properties are configured to be used as criteria.
        /// </summary>
        /// <value>You cannot use this.</value>
        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }
			
        /// <summary>
        /// Used by the server-side code to determine which resource they need to refer to.
        /// </summary>
        /// <value>You cannot use this.</value>
        public string TableFullName
        {
            get { return "[dbo].[tToothSurface]"; }
        }

        /// <summary>
        /// returns a description of the criteria.
        /// </summary>
        public override string ToString()
        {
            string result = string.Empty;
            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> _kvp in _bag)
            {
                result += string.Format("[{0}] = '{1}' AND ", _kvp.Key, _kvp.Value);
            }

            // Cuts off the trailing " AND ", which is five characters long. For example, with only
            // SurfaceID = 3 this gives "[SurfaceID] = '3'".
            return result.Remove(result.Length - 5, 5);
        }

        private T GetValue<T>(string name)
        {
            // A value stored under this key must already be of type T, otherwise the cast throws.
            if (_bag.TryGetValue(name, out object result))
            {
                return (T)result;
            }

            return default(T);
        }
	
        #region Sql Generator Parameters
        public int TopNRecords { get; set; }

        
        public string GetTopNClause()
        {
            // Zero means no limit, so no TOP clause is emitted. For example, 25 gives " TOP 25 ".
            return (TopNRecords != 0) ? string.Format(" TOP {0} ", TopNRecords) : "";
        }

        
        public string WhereClause { get; set; }

        
        public string OrderByClause { get; set; }

        
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        
        public string GetWhereClause()
        {
            // A WhereClause that has been set, even to an empty string, replaces the conditions
            // built from the bag.
            return WhereClause != null ? WhereClause : ADOHelper.BuildWhereStatement(StateBag);
        }
        #endregion Select Generator Properties
    }
}
