namespace DPMS.Business.Financial
{
		using System;
    using System.Collections.Generic;
    using Csla;
    using DPMS.Business.Interfaces;




/// <summary>
/// PhoneNoteTypeCriteria (Criteria).<br/>
/// This is a generated base class of <see cref="PhoneNoteTypeCriteria"/> objects.
/// </summary>
[Serializable]
public class PhoneNoteTypeCriteria : CriteriaBase<PhoneNoteTypeCriteria>, IGeneratedCriteria
{
    private readonly Dictionary<string, Object> _bag = new Dictionary<string, Object>();

    /// <summary>
    /// Const. We can also pass a list of "Equal" columns, but we need to modify the tObjXMLList.xml
    /// Also we can pass BuildingBlock tree object Key (the tree is defined in BBUtilityCriteria
    /// </summary>
    public string _procName = string.Empty;
	   public PhoneNoteTypeCriteria() { }
     public PhoneNoteTypeCriteria(int phoneNoteTypeID)
     {
       // Only the type ID is placed in the bag.
       PhoneNoteTypeID = phoneNoteTypeID;
     }


		/// <summary>
		/// Maintains metadata about <see cref="PhoneNoteTypeID"/> property.
		/// </summary>
		
		public int PhoneNoteTypeID
		{
			get { return GetValue<int>("PhoneNoteTypeID"); }
			set { _bag["PhoneNoteTypeID"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="Description"/> property.
		/// </summary>
		
		public string Description
		{
			get { return GetValue<string>("Description"); }
			set { _bag["Description"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="IsSystem"/> property.
		/// </summary>
		
		public bool? IsSystem
		{
			get { return GetValue<bool?>("IsSystem"); }
			// Null is stored as a bag entry, unlike leaving IsSystem unset.
			set { _bag["IsSystem"] = value; }
		}

    public Dictionary<string, Object> StateBag { get { return this._bag; } }
    public string TableFullName { get { return "[dbo].[PhoneNoteTypes]"; } }
    public override string ToString()
    {
       var msg = string.Empty;
       if(_bag.Count == 0)
           return "No criterion was specified.";
       else{ foreach (var item in _bag)
           		msg += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
             	// The five-character removal matches the length of " AND ".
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
      // Reading an unset IsSystem returns null.
      return (this._bag.TryGetValue(name, out valueout)) ? (T)valueout : (default(T));
    }
      /// <summary>
      /// Maintains the number of records the query should return.
      /// </summary>

      public int TopNRecords { get; set; }

      public string GetTopNClause()
      {
          // Zero means no TOP clause.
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
            // The clause is built from the bag only when WhereClause is null.
            return (this.WhereClause != null) ? WhereClause : ADOHelper.BuildWhereStatement(this.StateBag);
        }

  }
}
