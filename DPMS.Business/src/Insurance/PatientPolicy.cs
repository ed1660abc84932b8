/*
 * Carries a flat summary of one patient's insurance policy: carrier name and address, employer,
 * group number and subscriber, plus the policy, carrier, employer and coverage IDs.
 */
using System;
using Csla;
using Csla.Data;

namespace DPMS.Business.Insurance
{
	[Serializable()]
	public class PatientPolicy
	{

		public PatientPolicy() { }
		public string CarrierName { get; set; }
		public string CarrierAddress1 { get; set; }
		public string EmployerName { get; set; }
		public string GroupNumber { get; set; }
		public string Subscriber { get; set; }
		public int PolicyID { get; set; }
		public int PolCarrierID { get; set; }
		public int PolEmployerID { get; set; }
		public int PolCoverageID { get; set; }
		public int CoverageID { get; set; }
		/// <summary>
		/// Each column is read by name, so the result set must hold all ten columns. SafeDataReader
		/// turns database nulls into empty strings and zeros rather than failing.
		/// </summary>
		internal PatientPolicy(SafeDataReader reader)
		{
			this.CarrierName = reader.GetString("CarrierName");
			this.CarrierAddress1 = reader.GetString("CarrierAddress1");
			this.EmployerName = reader.GetString("EmployerName");
			this.GroupNumber = reader.GetString("GroupNumber");
			this.Subscriber = reader.GetString("Subscriber");
			this.PolicyID = reader.GetInt32("PolicyID");
			this.PolCarrierID = reader.GetInt32("PolCarrierID");
			this.PolEmployerID = reader.GetInt32("PolEmployerID");
			this.PolCoverageID = reader.GetInt32("PolCoverageID");
			this.CoverageID = reader.GetInt32("CoverageID");
		}
	}
}
