namespace DPMS.Business.Financial
{
		using System;
    using System.Collections.Generic;
    using Csla;
    using DPMS.Business.Interfaces;




/// <summary>
/// AgeingUtilityCriteria (Criteria).<br/>
/// This is a generated base class of <see cref="AgeingUtilityCriteria"/> objects.
/// </summary>
[Serializable]
public class AgeingUtilityCriteria : CriteriaBase<AgeingUtilityCriteria>, IGeneratedCriteria
{
		/// <summary>
		/// Maintains metadata about <see cref="EffectiveDate"/> property.
		/// </summary>
		
		public DateTime EffectiveDate
		{
			// An unset property reads as default(DateTime) without being added to the bag, so
			// reading never adds a filter.
			get { return GetValue<DateTime>("EffectiveDate"); }
			// Assigning a property, even to its default, adds it to the bag and so to the WHERE
			// clause and parameters.
			set { _bag["EffectiveDate"] = value; }
		}

    private readonly Dictionary<string, Object> _bag = new Dictionary<string, Object>();

    /// <summary>
    /// Const. We can also pass a list of "Equal" columns, but we need to modify the tObjXMLList.xml
    /// Also we can pass BuildingBlock tree object Key (the tree is defined in BBUtilityCriteria
    /// </summary>
    public string _procName = string.Empty;
	   public AgeingUtilityCriteria() { }
     /// <summary>
     /// A criteria object built with an ID filters on that ID only.
     /// </summary>
     public AgeingUtilityCriteria(int ageingUtilityID)
     {
       AgeingUtilityID = ageingUtilityID;
     }


		/// <summary>
		/// Maintains metadata about <see cref="AgeingUtilityID"/> property.
		/// </summary>
		
		public int AgeingUtilityID
		{
			get { return GetValue<int>("AgeingUtilityID"); }
			set { _bag["AgeingUtilityID"] = value; }
		}

    public Dictionary<string, Object> StateBag { get { return this._bag; } }
    /// <summary>
    /// The table name is exposed for callers; the fetch code above writes its own table names.
    /// </summary>
    public string TableFullName { get { return "[dbo].[AgeingUtility]"; } }
    public override string ToString()
    {
       var msg = string.Empty;
       if(_bag.Count == 0)
           return "No criterion was specified.";
       else{ foreach (var item in _bag)
           		msg += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
             	// Removes the trailing " AND " (five characters). For one entry, "[A] = '1' AND "
             	// becomes "[A] = '1'".
             	return msg.Remove(msg.Length-5,5);
       }
    }
    /// <summary>
    /// Maintains the value for the specified propery. If the property is not in the backing dictionary the default value for the type of t will be returned.
    /// </summary>
    /// <typeparam name="T">The type of the property to retrieve.</typeparam>
    /// <param name="name">Name of the property to retrieve.</param>
    /// <returns>A value of type t matching the specified parameter <paramref name="name"/>.</returns>
    private T GetValue<T>(string name)
    {
      object valueout;
      // The cast (T) throws if the stored value is of a different type than the one requested.
      return (this._bag.TryGetValue(name, out valueout)) ? (T)valueout : (default(T));
    }
      /// <summary>
      /// Maintains the number of records the query should return.
      /// </summary>

      public int TopNRecords { get; set; }

      public string GetTopNClause()
      {
          // TopNRecords 0 means no limit; with 5 it gives " TOP 5 ", with the padding spaces
          // keeping it apart from SELECT and the columns.
          return (this.TopNRecords != default(int)) ? string.Format(" TOP {0} ", this.TopNRecords) : "";
      }
        /// <summary>
        /// Maintains the Where Clause of the query - Doesn't use the state Bag.
        /// </summary>
        public string WhereClause { get; set; }

        /// <summary>
        /// Maintains the Order By Clause of the query.
        /// </summary>
        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }
        public string GetWhereClause()
        {
            // A non-null WhereClause, even an empty one, replaces the bag-built clause, so an
            // empty string means no filter at all.
            return (this.WhereClause != null) ? WhereClause : ADOHelper.BuildWhereStatement(this.StateBag);
        }

  }
}
