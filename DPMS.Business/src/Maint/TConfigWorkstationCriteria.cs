using System;
using System.Collections.Generic;
using Csla;
using DPMS.Business.Security;
using Csla.Encryption;

namespace DPMS.Business.Maint
{
    [Serializable]
    public class TConfigWorkstationCriteria : Csla.CriteriaBase<TConfigWorkstationCriteria>, DPMS.Business.Interfaces.IGeneratedCriteria
    {
        
        /// <summary>
        /// Only properties that have been set are in the bag. The keys are column names such as
        /// "dtmodfd", and each key becomes one filter condition.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="TConfigWorkstationCriteria"/> class.
        /// </summary>
        public TConfigWorkstationCriteria()
        { /* Required by MobileFormatter */}
       
        /// <summary>
        /// Initializes a new instance of the <see cref="TConfigWorkstationCriteria"/> class.
        /// </summary>
        /// <param name="workstation">The Workstation.</param>
        public TConfigWorkstationCriteria(string workstation)
        {
            this.Workstation = workstation;
        }        

        /// <summary>
        /// Gets or sets the Workstation.
        /// </summary>
        /// <value>The Workstation.</value>
        public string Workstation
        {
            get { return GetValue<string>("Workstation"); }
            // Assigning any value, even null or false, adds a filter on that column.
            set { _bag["Workstation"] = value; }
        }

        /// <summary>
        /// Gets or sets the UserID.
        /// </summary>
        /// <value>The UserID.</value>
        public string UserID
        {
            get { return GetValue<string>("UserID"); }
            set { _bag["UserID"] = value; }
        }

        /// <summary>
        /// Gets or sets the ShowFinancialNotes.
        /// </summary>
        /// <value>The ShowFinancialNotes.</value>
        public bool ShowFinancialNotes
        {
            get { return GetValue<bool>("ShowFinancialNotes"); }
            set { _bag["ShowFinancialNotes"] = value; }
        }

        /// <summary>
        /// Gets or sets the ShowOfficeNotes.
        /// </summary>
        /// <value>The ShowOfficeNotes.</value>
        public bool ShowOfficeNotes
        {
            get { return GetValue<bool>("ShowOfficeNotes"); }
            set { _bag["ShowOfficeNotes"] = value; }
        }

        /// <summary>
        /// Gets or sets the Dtmodfd.
        /// </summary>
        /// <value>The Dtmodfd.</value>
        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }
        public Dictionary<string, object> StateBag { get { return _bag; } }

        /// <summary>
        /// Gets the TableFullName.
        /// </summary>
        /// <value>The TableFullName.</value>
        public string TableFullName { get { return "[dbo].[tConfigWorkstation]"; } }

		public override string ToString()
		{
			string whereClause = string.Empty;

			// An empty bag means no filter, which this reports in words.
			if (_bag.Count == 0)
			{
				return "No criterion was specified.";
			}

			foreach (KeyValuePair<string, object> pair in _bag)
			{
				// Example: Workstation "A" and UserID "B" give "[Workstation] = 'A' AND [UserID] =
				// 'B'". This text is only for messages.
				whereClause += string.Format("[{0}] = '{1}' AND ", pair.Key, pair.Value);
			}

			// Removes the trailing " AND ", which is 5 characters.
			return whereClause.Remove(whereClause.Length - 5, 5);
		}


        /// <summary>
        /// Gets the specified Value.
        /// </summary>
        /// <typeparam name="T">The type of the value to get.</typeparam>
        /// <param name="name">The name of the value to get.</param>
        /// <returns>The value from the collection.</returns>
        T GetValue<T>(string name)
        {
            object value;
            if (_bag.TryGetValue(name, out value))
            {
                // The stored value must already be of type T, or the cast throws.
                return (T)value;
            }

            // An unset key returns the type's default: null, false, 0 or DateTime.MinValue.
            return default(T);
        }
        public int TopNRecords { get; set; }

        /// <summary>
        /// Gets the top n clause.
        /// </summary>
        /// <returns></returns>
        public string GetTopNClause()
        {
            // 0 means no limit. For example, 5 gives " TOP 5 ".
            if (TopNRecords != 0) {
                return string.Format(" TOP {0} ", TopNRecords);
            }
            return "";
        }
        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }
        
        public string GetWhereClause()
        {
            // A non-null WhereClause overrides the bag-built clause. It must include the Where
            // keyword itself.
            if (this.WhereClause != null)
            {
                return this.WhereClause;
            }

            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
}
