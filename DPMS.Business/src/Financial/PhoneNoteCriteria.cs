namespace DPMS.Business.Financial
{
		using System;
    using System.Collections.Generic;
    using Csla;
    using DPMS.Business.Interfaces;




/// <summary>
/// PhoneNoteCriteria (Criteria).<br/>
/// This is a generated base class of <see cref="PhoneNoteCriteria"/> objects.
/// </summary>
[Serializable]
public class PhoneNoteCriteria : CriteriaBase<PhoneNoteCriteria>, IGeneratedCriteria
{
    private readonly Dictionary<string, Object> _bag = new Dictionary<string, Object>();

    /// <summary>
    /// Const. We can also pass a list of "Equal" columns, but we need to modify the tObjXMLList.xml
    /// Also we can pass BuildingBlock tree object Key (the tree is defined in BBUtilityCriteria
    /// </summary>
    public string _procName = string.Empty;
	   public PhoneNoteCriteria() { }
     public PhoneNoteCriteria(int noteID)
     {
       // Only NoteID is put in the bag; the other properties stay absent until assigned.
       NoteID = noteID;
     }


		/// <summary>
		/// Maintains metadata about <see cref="NoteID"/> property.
		/// </summary>
		
		public int NoteID
		{
			get { return GetValue<int>("NoteID"); }
			set { _bag["NoteID"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="ReferenceNoteID"/> property.
		/// </summary>
		
		public int? ReferenceNoteID
		{
			get { return GetValue<int?>("ReferenceNoteID"); }
			// A nullable key set to null is still present and still becomes a parameter.
			set { _bag["ReferenceNoteID"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="NoteColor"/> property.
		/// </summary>
		
		public string NoteColor
		{
			get { return GetValue<string>("NoteColor"); }
			set { _bag["NoteColor"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="FamilyID"/> property.
		/// </summary>
		
		public int FamilyID
		{
			get { return GetValue<int>("FamilyID"); }
			set { _bag["FamilyID"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="PatientID"/> property.
		/// </summary>
		
		public int? PatientID
		{
			get { return GetValue<int?>("PatientID"); }
			// Leaving PatientID unset (rather than setting it to null) is the only way to keep it
			// out of the bag.
			set { _bag["PatientID"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="Message"/> property.
		/// </summary>
		
		public string Message
		{
			get { return GetValue<string>("Message"); }
			set { _bag["Message"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="Status"/> property.
		/// </summary>
		
		public int Status
		{
			get { return GetValue<int>("Status"); }
			set { _bag["Status"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="Type"/> property.
		/// </summary>
		
		public int Type
		{
			get { return GetValue<int>("Type"); }
			// Type is an int code here; reading it when unset returns 0.
			set { _bag["Type"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="DateAdded"/> property.
		/// </summary>
		
		public DateTime DateAdded
		{
			get { return GetValue<DateTime>("DateAdded"); }
			set { _bag["DateAdded"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="Username"/> property.
		/// </summary>
		
		public string Username
		{
			get { return GetValue<string>("Username"); }
			set { _bag["Username"] = value; }
		}

    public Dictionary<string, Object> StateBag { get { return this._bag; } }
    public string TableFullName { get { return "[dbo].[PhoneNote]"; } }
    public override string ToString()
    {
       var msg = string.Empty;
       if(_bag.Count == 0)
           return "No criterion was specified.";
       else{ foreach (var item in _bag)
           		msg += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
             	// The trailing " AND " added by the loop is stripped off.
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
      // Values must be stored with the property's own type for the cast to succeed.
      return (this._bag.TryGetValue(name, out valueout)) ? (T)valueout : (default(T));
    }
      /// <summary>
      /// Maintains the number of records the query should return.
      /// </summary>

      public int TopNRecords { get; set; }

      public string GetTopNClause()
      {
          // A positive count is wrapped in spaces so it can be placed straight after SELECT.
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
            // A caller-supplied WhereClause is used verbatim without looking at the bag.
            return (this.WhereClause != null) ? WhereClause : ADOHelper.BuildWhereStatement(this.StateBag);
        }

  }
}
