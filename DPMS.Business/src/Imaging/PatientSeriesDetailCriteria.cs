/*
 * Collects filter values for the PatientSeriesDetails table, keyed by column name, for
 * PatientSeriesDetailList to turn into a WHERE clause and parameters through ADOHelper. Only
 * assigned properties enter StateBag, and unassigned ones read back as their type's default. The
 * TOP count, raw WHERE and ORDER BY text, and an optional stored procedure name refine the list
 * query. The key ID is written in upper case while the other keys match the property names.
 */
using DPMS.Extensions;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml;

namespace DPMS.Business.Imaging
{

	[Serializable()]
public class PatientSeriesDetailCriteria : Csla.CriteriaBase<PatientSeriesDetailCriteria>, DPMS.Business.Interfaces.IGeneratedCriteria
{
        /// <summary>
        /// When set, the list fetch treats this as a stored procedure name and ignores the
        /// generated SELECT.
        /// </summary>
        public string _procName = string.Empty;
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public PatientSeriesDetailCriteria()
		{}

		public PatientSeriesDetailCriteria(int id)
		{
			Id = id;
		}

        
		public int Id
		{
			get
			{
				return GetValue<int>("ID");
			}
			set
			{
				_bag["ID"] = value;
			}
		}

		/// <summary>
		/// Filtering by PatientSeriesID is done by setting this property, which adds a
		/// "PatientSeriesID" entry to the bag.
		/// </summary>
		public int PatientSeriesID
		{
			get
			{
				return GetValue<int>("PatientSeriesID");
			}
			set
			{
				_bag["PatientSeriesID"] = value;
			}
		}

		/// <summary>
		/// As with the other int keys, assigning 0 adds a real filter on PositionID 0 rather than
		/// clearing it.
		/// </summary>
		public int PositionID
		{
			get
			{
				return GetValue<int>("PositionID");
			}
			set
			{
				_bag["PositionID"] = value;
			}
		}

		public string ImageName
		{
			get
			{
				return GetValue<string>("ImageName");
			}
			set
			{
				_bag["ImageName"] = value;
			}
		}

		public DateTime? DateModified
		{
			get
			{
				return GetValue<DateTime?>("DateModified");
			}
			set
			{
				_bag["DateModified"] = value;
			}
		}

		public System.Xml.XmlDocument MiscSettings
		{
			get
			{
				return GetValue<System.Xml.XmlDocument>("MiscSettings");
			}
			set
			{
				_bag["MiscSettings"] = value;
			}
		}

		public string TableFullName 
		{
			get
			{
				return "[dbo].[PatientSeriesDetails]";
			}
		}

		public Dictionary<string, object> StateBag
		{
			get
			{
				return _bag;
			}
		}

		/// <summary>
		/// Each entry is written as [key] = 'value' followed by " AND "; with PatientSeriesID 3 and
		/// PositionID 1 in the bag, both pairs appear joined by AND, and the final five characters
		/// are then cut off.
		/// </summary>
		public override string ToString()
		{
			string strReturn = string.Empty;
			if (_bag.Count == 0)
			{
				return "No criterion was specified.";
			}
			else
			{
				foreach (KeyValuePair<string, object> kvp in _bag)
				{
					strReturn += string.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);
				}
				return strReturn.Remove(strReturn.Length - 5, 5); //remove the last AND
			}
		}


		/// <summary>
		/// Missing keys give default(T), so ImageName reads null and PositionID reads 0 until they
		/// are assigned.
		/// </summary>
		private T GetValue<T>(string name)
		{
			object value;
			if (_bag.TryGetValue(name, out value))
			{
				return (T)value;
			}
			else
			{
				return default(T);
			}
		}
	


        public int TopNRecords { get; set; }

        /// <summary>
        /// A zero TopNRecords returns an empty string, leaving the SELECT without a row limit.
        /// </summary>
        public string GetTopNClause()
        {
            if(TopNRecords != 0)
            {
                return string.Format(" TOP {0} ", TopNRecords);
            }
            return "";
        }


        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// Returns WhereClause whenever it is non-null; otherwise ADOHelper builds the filter from
        /// the current StateBag contents.
        /// </summary>
        public string GetWhereClause()
        {
            if(WhereClause != null)
            {
                return WhereClause;
            }
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }


	}
}
