/*
 * Holds filter values for rows of [dbo].[tLettersQueueInfo] in a dictionary keyed by column name.
 * The queue-info list's fetch turns that dictionary into WHERE text and command parameters.
 * Setters store under their key and getters read through GetValue, so the bag contains exactly the
 * properties that were assigned. The IGeneratedCriteria members supply the TOP count, an optional
 * hand-written WHERE or ORDER BY, and otherwise a WHERE built from the bag. A non-empty _procName
 * makes the fetch call that stored procedure instead of selecting from the table.
 */
using System;
using System.Data.SqlClient;
using Csla;
using System.Collections.Generic;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Letters
{
    [Serializable]
    public class TLettersQueueInfoCriteria: CriteriaBase<TLettersQueueInfoCriteria> , IGeneratedCriteria
    {
        /// <summary>
        /// Keys appear only after a setter runs, so setting a property to 0 or null still creates
        /// an entry.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

		#region <Constructor>



		public TLettersQueueInfoCriteria() {}

        /// <summary>
        /// Seeds the bag with the Order key alone.
        /// </summary>
        public TLettersQueueInfoCriteria(int order)
        {
            Order = order;
        }


		#endregion

	
		#region <Criteria Properties>



		#region <Search By>



        /// <summary>
        /// Order is also a SQL keyword; the list's generated select brackets the column as [Order].
        /// </summary>
        public int Order
        {
            get { return GetValue<int>("Order");}
            set { _bag["Order"] = value;}
        }

        public string PatsOfficeAccount
        {
            get { return GetValue<string>("PatsOfficeAccount");}
            set { _bag["PatsOfficeAccount"] = value;}
        }

        public string PatsFirstName
        {
            get { return GetValue<string>("PatsFirstName");}
            set { _bag["PatsFirstName"] = value;}
        }

        public string PatsLastName
        {
            get { return GetValue<string>("PatsLastName");}
            set { _bag["PatsLastName"] = value;}
        }

        public Int32? PatsBillPartyNumber
        {
            get { return GetValue<Int32?>("PatsBillPartyNumber");}
            set { _bag["PatsBillPartyNumber"] = value;}
        }

        public string OCADocsName
        {
            get { return GetValue<string>("OCADocsName");}
            set { _bag["OCADocsName"] = value;}
        }

        public Int32? OCADocPrimary
        {
            get { return GetValue<Int32?>("OCADocPrimary");}
            set { _bag["OCADocPrimary"] = value;}
        }

        public int LetterID
        {
            get { return GetValue<int>("LetterID");}
            set { _bag["LetterID"] = value;}
        }

        public int PatsNumber
        {
            get { return GetValue<int>("PatsNumber");}
            set { _bag["PatsNumber"] = value;}
        }

        public string Lettername
        {
            // The key is stored as lowercase lettername to match the column, while the property
            // name is Lettername.
            get { return GetValue<string>("lettername");}
            set { _bag["lettername"] = value;}
        }

        public string SendTo
        {
            get { return GetValue<string>("SendTo");}
            set { _bag["SendTo"] = value;}
        }

        public string Printed
        {
            get { return GetValue<string>("Printed");}
            set { _bag["Printed"] = value;}
        }

        public string PatsFirstLastName
        {
            get { return GetValue<string>("PatsFirstLastName");}
            set { _bag["PatsFirstLastName"] = value;}
        }

        public Int32? LetterClass
        {
            get { return GetValue<Int32?>("LetterClass");}
            set { _bag["LetterClass"] = value;}
        }
		#endregion

		#endregion

        /// <summary>
        /// Empty means the fetch generates a select; otherwise this is the stored procedure name,
        /// such as usp_tLettersQueue_GetAllLetters set by the list.
        /// </summary>
        public string _procName = string.Empty;

		#region <ToString>

        /// <summary>
        /// Hands out the live dictionary, so keys added through it bypass the typed properties but
        /// still reach the WHERE and parameters.
        /// </summary>
        public Dictionary<string, object> StateBag { get { return this._bag; } }

        public string TableFullName { get { return "[dbo].[tLettersQueueInfo]"; } }

        /// <summary>
        /// With Order 3 and LetterID 12, this produces "[Order] = '3' AND [LetterID] = '12'" once
        /// Remove strips the last " AND ". An empty bag returns the fixed text, so Remove never
        /// sees a string shorter than five characters.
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
        /// Unboxes with a direct cast, so a value of the wrong type throws. For example, a long
        /// stored under Order through StateBag makes the Order getter fail with
        /// InvalidCastException; a missing key returns default(T).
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
        /// Zero, the default, means no row limit; a value of 5 yields " TOP 5 ", with spaces on
        /// both sides so it fits between SELECT and the column list.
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

        /// <summary>
        /// Returns OrderByClause as set, null by default; String.Format renders a null argument as
        /// an empty string in the select.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }
        /// <summary>
        /// A WhereClause of null means derive the clause from the bag; any set value, even "", is
        /// used verbatim.
        /// </summary>
        public string GetWhereClause()
        {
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
