using System;
using System.Collections.Generic;
using Csla;
using DPMS.Business.Security;
using Csla.Encryption;

namespace DPMS.Business.Maint
{
    [Serializable]
    public class TUserCriteria : Csla.CriteriaBase<TUserCriteria>, DPMS.Business.Interfaces.IGeneratedCriteria
    {
        /// <summary>
        /// Only set properties are in the bag. The keys follow column names, including "dtmodfd"
        /// and "tUsersID".
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="TUserCriteria"/> class.
        /// </summary>
        public TUserCriteria()
        { /* Required by MobileFormatter */}
       
        /// <summary>
        /// Initializes a new instance of the <see cref="TUserCriteria"/> class.
        /// </summary>
        /// <param name="tUsersID">The TUsersID.</param>
        public TUserCriteria(int tUsersID)
        {
            // Filters on the identity column through the "tUsersID" bag key.
            this.TUsersID = tUsersID;
        }        

        /// <summary>
        /// Gets or sets the UserID.
        /// </summary>
        /// <value>The UserID.</value>
        public string UserID
        {
            get { return GetValue<string>("UserID"); }
            // Any assignment adds a filter, so setting a bool to false still filters on false.
            set { _bag["UserID"] = value; }
        }

        /// <summary>
        /// Gets or sets the UserPassword.
        /// </summary>
        /// <value>The UserPassword.</value>
        public string UserPassword
        {
            get { return GetValue<string>("UserPassword"); }
            set { _bag["UserPassword"] = value; }
        }

        /// <summary>
        /// Gets or sets the UserLevel.
        /// </summary>
        /// <value>The UserLevel.</value>
        public int UserLevel
        {
            get { return GetValue<int>("UserLevel"); }
            // Stored as an int, so callers pass the numeric level and not an enum.
            set { _bag["UserLevel"] = value; }
        }

        /// <summary>
        /// Gets or sets the UserRealName.
        /// </summary>
        /// <value>The UserRealName.</value>
        public string UserRealName
        {
            get { return GetValue<string>("UserRealName"); }
            set { _bag["UserRealName"] = value; }
        }

        /// <summary>
        /// Gets or sets the UserCloseOutAllowed.
        /// </summary>
        /// <value>The UserCloseOutAllowed.</value>
        public bool UserCloseOutAllowed
        {
            get { return GetValue<bool>("UserCloseOutAllowed"); }
            set { _bag["UserCloseOutAllowed"] = value; }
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

        /// <summary>
        /// Gets or sets the UserDeleted.
        /// </summary>
        /// <value>The UserDeleted.</value>
        public bool UserDeleted
        {
            get { return GetValue<bool>("UserDeleted"); }
            set { _bag["UserDeleted"] = value; }
        }

        /// <summary>
        /// Gets or sets the IDENTITY field for identification.
        /// </summary>
        /// <value>The TUsersID.</value>
        public int TUsersID
        {
            get { return GetValue<int>("tUsersID"); }
            set { _bag["tUsersID"] = value; }
        }
        public Dictionary<string, object> StateBag { get { return _bag; } }

        /// <summary>
        /// Gets the TableFullName.
        /// </summary>
        /// <value>The TableFullName.</value>
        public string TableFullName { get { return "[dbo].[tUsers]"; } }

        /// <summary>
        /// Gets or sets the AllowEditPrescription.
        /// </summary>
        /// <value>The AllowEditPrescription.</value>
        public bool AllowEditPrescription
        {
            get { return GetValue<bool>("AllowEditPrescription"); }
            set { _bag["AllowEditPrescription"] = value; }
        }

        /// <summary>
        /// Gets or sets the AllowPrintPrescription.
        /// </summary>
        /// <value>The AllowPrintPrescription.</value>
        public bool AllowPrintPrescription
        {
            get { return GetValue<bool>("AllowPrintPrescription"); }
            set { _bag["AllowPrintPrescription"] = value; }
        }

        /// <summary>
        /// Gets or sets the AllowDeletePrescription.
        /// </summary>
        /// <value>The AllowDeletePrescription.</value>
        public bool AllowDeletePrescription
        {
            get { return GetValue<bool>("AllowDeletePrescription"); }
            set { _bag["AllowDeletePrescription"] = value; }
        }

        /// <summary>
        /// Gets or sets the Usermodfd.
        /// </summary>
        /// <value>The Usermodfd.</value>
        public string Usermodfd
        {
            get { return GetValue<string>("Usermodfd"); }
            set { _bag["Usermodfd"] = value; }
        }

		public override string ToString()
		{
			string whereClause = string.Empty;

			if (_bag.Count == 0)
			{
				return "No criterion was specified.";
			}

			foreach (KeyValuePair<string, object> pair in _bag)
			{
				// Example: UserID "X" and UserLevel 3 give "[UserID] = 'X' AND [UserLevel] = '3'".
				// Every value is quoted.
				whereClause += string.Format("[{0}] = '{1}' AND ", pair.Key, pair.Value);
			}

			// Removes the final 5-character " AND ".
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
                // Throws if the stored type differs from T, for example an int read as a string.
                return (T)value;
            }

            // Unset keys return the type's default, so 0 and false cannot be told apart from "not
            // set".
            return default(T);
        }
        public int TopNRecords { get; set; }

        /// <summary>
        /// Gets the top n clause.
        /// </summary>
        /// <returns></returns>
        public string GetTopNClause()
        {
            // 0 returns an empty string, so every matching row is read.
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
            // A custom WhereClause takes precedence over the StateBag, but its @parameters still
            // come from the bag.
            if (this.WhereClause != null)
            {
                return this.WhereClause;
            }

            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
}
