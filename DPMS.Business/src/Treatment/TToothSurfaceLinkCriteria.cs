using System;
using Csla;
using DPMS.Business.Interfaces;
using System.Collections.Generic;

namespace DPMS.Business.Treatment
{
    /// <summary>
    /// Provides a view-model that represents the <see cref="TToothSurfaceLink"/> business object when used to query records.
    /// </summary>
    [Serializable()]
    public class TToothSurfaceLinkCriteria : CriteriaBase<TToothSurfaceLinkCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Only properties that have been assigned appear in this bag, so setting Surface to 0
        /// still adds a condition on surface 0.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName = string.Empty;

        /// <summary>
        /// Creates an instance of the <see cref="TToothSurfaceLinkCriteria"/> object.                   
        /// </summary>
        public TToothSurfaceLinkCriteria()
        {
        }

        /// <summary>
        /// Creates an instance of the <see cref="TToothSurfaceLinkCriteria"/> object.                   
        /// </summary>
		/// <param name="toothType">The ToothType</param> 
		/// <param name="surface">The Surface</param> 
        public TToothSurfaceLinkCriteria(string toothType, int surface)
        {
            // This constructor always adds both keys, so a null toothType still becomes a
            // condition.
            ToothType = toothType;
            Surface = surface;
        }        
        
        /// <summary>
        /// Gets or sets the ToothType of the tToothSurfaceLinkToDTO object that is to be returned.
        /// </summary>
        /// <value>The ToothType value.</value>        
        public string ToothType
        {
            get { return GetValue<string>("ToothType"); }
            set { _bag["ToothType"] = value; }
        }        
        
        /// <summary>
        /// Gets or sets the Surface of the tToothSurfaceLinkToDTO object that is to be returned.
        /// </summary>
        /// <value>The Surface value.</value>        
        public int Surface
        {
            // A Surface that was never set reads as 0, but it adds no condition to the query.
            get { return GetValue<int>("Surface"); }
            set { _bag["Surface"] = value; }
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
            get { return "[dbo].[tToothSurfaceLink]"; }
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

            // Cuts off the trailing " AND ", which is five characters long. For example, ToothType
            // "M" and Surface 2 give "[ToothType] = 'M' AND [Surface] = '2'".
            return result.Remove(result.Length - 5, 5);
        }

        private T GetValue<T>(string name)
        {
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
            // Zero means no limit, so no TOP clause is emitted.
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
