/*
 * Holds one insurance entry for a patient and office, with member, subscriber, carrier, employer,
 * group and service number, all as text.
 */
namespace DPMS.Business.OnlineServices.Merge.Interfaces
{
	public interface IHaveMergeInsuranceInfo
	{
		int  PatientID { get; set; }
		int  OfficeID { get; set; }
		string MemberID { get; set; }
		string SubscriberName { get; set; }
		string SubscriberDOB { get; set; }
		string CarrierName { get; set; }
		string EmployerName { get; set; }
		string GroupNameNumber { get; set; }
		string CustomerServiceNumber { get; set; }
	}
}
