/*
 * Collects search values for tLetterLog rows in a dictionary keyed by column name. The letter log
 * list's fetch turns that dictionary into SQL text and command parameters. Each setter writes its
 * value under a key and each getter reads it back through GetValue, so the bag holds only the
 * properties that were assigned. GetWhereClause uses an explicitly set WhereClause and otherwise
 * builds one from the bag, while GetTopNClause and GetOrderByClause supply the other parts of the
 * select. A non-empty _procName makes the fetch call a stored procedure instead, with the bag
 * still supplying parameters.
 */
using System;
using System.Data.SqlClient;
using Csla;
using System.Collections.Generic;
using System.Xml;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Letters
{
    [Serializable]
    public class TLetterLogCriteria: CriteriaBase<TLetterLogCriteria> , IGeneratedCriteria
    {
        /// <summary>
        /// A key exists only once its setter has run, so assigning a default value such as 0 still
        /// adds an entry to the bag.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

		#region <Constructor>



		public TLetterLogCriteria() {}

        /// <summary>
        /// Puts only LetLogKey in the bag, so these criteria carry that single key.
        /// </summary>
        public TLetterLogCriteria(int letLogKey)
        {
            LetLogKey = letLogKey;
        }


		#endregion

	
		#region <Criteria Properties>



		#region <Search By>



        public int LetLogKey
        {
            get { return GetValue<int>("LetLogKey");}
            set { _bag["LetLogKey"] = value;}
        }

        public int EntityID
        {
            get { return GetValue<int>("EntityID");}
            set { _bag["EntityID"] = value;}
        }

        public int LetLogLetterID
        {
            get { return GetValue<int>("LetLogLetterID");}
            set { _bag["LetLogLetterID"] = value;}
        }

        public DateTime LetLogDate
        {
            get { return GetValue<DateTime>("LetLogDate");}
            set { _bag["LetLogDate"] = value;}
        }

        public Int32? LetLogOldLetterName
        {
            get { return GetValue<Int32?>("LetLogOldLetterName");}
            set { _bag["LetLogOldLetterName"] = value;}
        }

        public bool LetLogRead
        {
            get { return GetValue<bool>("LetLogRead");}
            set { _bag["LetLogRead"] = value;}
        }

        public DateTime Dtmodfd
        {
            // The bag key is the lowercase dtmodfd, matching the column in the list's select,
            // while the property is capitalised.
            get { return GetValue<DateTime>("dtmodfd");}
            set { _bag["dtmodfd"] = value;}
        }

        public string LetLogComment
        {
            get { return GetValue<string>("LetLogComment");}
            set { _bag["LetLogComment"] = value;}
        }

        public string Notes
        {
            get { return GetValue<string>("Notes");}
            set { _bag["Notes"] = value;}
        }

        public string UserID
        {
            get { return GetValue<string>("UserID");}
            set { _bag["UserID"] = value;}
        }

        public XmlDocument Xml
        {
            get { return GetValue<XmlDocument>("Xml");}
            set { _bag["Xml"] = value;}
        }

        public int OfficeID
        {
            get { return GetValue<int>("OfficeID");}
            set { _bag["OfficeID"] = value;}
        }

        public Guid? ProcessGUID
        {
            get { return GetValue<Guid?>("ProcessGUID");}
            set { _bag["ProcessGUID"] = value;}
        }
		#endregion

		#endregion

        /// <summary>
        /// When left empty, the list fetch builds a select over [dbo].[tLetterLog]; any other value
        /// is executed as a stored procedure name.
        /// </summary>
        public string _procName = string.Empty;

		#region <ToString>

        /// <summary>
        /// Returns the dictionary itself rather than a copy, so an initializer such as StateBag =
        /// {{"PatientNumber", n}} adds keys that have no typed property.
        /// </summary>
        public Dictionary<string, object> StateBag { get { return this._bag; } }

        public string TableFullName { get { return "[dbo].[tLetterLog]"; } }

        /// <summary>
        /// With LetLogKey 5 and OfficeID 2, the loop builds "[LetLogKey] = '5' AND [OfficeID] = '2'
        /// AND " in the dictionary's enumeration order, and Remove then cuts the trailing five
        /// characters " AND ". The early return for an empty bag keeps Remove from getting a
        /// negative index.
        /// </summary>
        public override string ToString()
        {
            var whereStatement = string.Empty;

            if (this._bag.Count == 0)
                return "No criterion was specified.";

            foreach (var item in this._bag)
                whereStatement += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);

            return whereStatement.Remove(whereStatement.Length - 5, 5);
        }
        #endregion

		#region <StateBag Retrieval>



        /// <summary>
        /// Casts the stored object straight to T. A missing key yields default(T), so the int
        /// properties read 0 and the string, XmlDocument and nullable properties read null.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object temp;
            if (this._bag.TryGetValue(name, out temp))
                return (T)temp;

            return default(T);
        }
        #endregion

		#region <IGeneratedCriteria>

        public int TopNRecords { get;set;}

        /// <summary>
        /// TopNRecords defaults to 0, which gives an empty string and no TOP in the select; a value
        /// of 25 gives " TOP 25 ".
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
            {
                return string.Format(" TOP {0} ", TopNRecords);
            }
            else
            {
                return "";
            }
        } 

        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }
        public string GetWhereClause()
        {
            // Only a null WhereClause falls back to the bag. A set value, even an empty string,
            // replaces the bag-built clause entirely.
            if (WhereClause == null)
            {
                return ADOHelper.BuildWhereStatement(this.StateBag);
            }
            else
            {
                return WhereClause;
            }
        }
		#endregion
    }
}
