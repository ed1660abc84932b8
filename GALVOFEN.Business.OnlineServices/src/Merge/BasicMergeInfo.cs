using System;
using System.Drawing;
using DPMS.Business.OnlineServices.Merge.Interfaces;

namespace DPMS.Business.OnlineServices.Merge
{
	/// <summary>
	/// Plain records of the merge data: what a data source reads and what a comparer accepts.
	/// </summary>
	public class BasicMergePatientInfo : IHaveMergePatientInfo
	{
		public int PatientID { get; set; }
		public string FirstName { get; set; }
		public string MiddleInitial { get; set; }
		public string LastName { get; set; }
		public string Address1 { get; set; }
		public string Address2 { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Zip { get; set; }
		public string Email { get; set; }
		public string Gender { get; set; }
		public string HomePhone { get; set; }
		public string WorkPhone { get; set; }
		public string WorkExt { get; set; }
		public string CellPhone { get; set; }
	}

	public class BasicMergeFamilyInfo : IHaveMergeFamilyInfo
	{
		public int FamilyID { get; set; }
		public string FirstName { get; set; }
		public string MiddleInitial { get; set; }
		public string LastName { get; set; }
		public string Address1 { get; set; }
		public string Address2 { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Zip { get; set; }
		public string SSN { get; set; }
		public string DriversLicense { get; set; }
		public string HomePhone { get; set; }
		public string WorkPhone { get; set; }
		public string WorkExt { get; set; }
		public string CellPhone { get; set; }
	}

	public class BasicMergeMedicalHistoryInfo : IHaveMergeMedicalHistoryInfo
	{
		public int MedicalHistoryID { get; set; }
		public int QuestionID { get; set; }
		public string Question { get; set; }
		public string Answer { get; set; }
	}

	public class BasicMergePatientImageInfo : IHaveMergePatientImageInfo
	{
		public int PatientID { get; set; }
		public DateTime UploadDate { get; set; }
		public Image PatientImage { get; set; }
	}

	public class BasicMergePatientDatabaseQuestion : IHaveMergePatientDatabaseQuestion
	{
		public int PatientDatabaseQuestionID { get; set; }
		public int PatientID { get; set; }
		public int OfficeID { get; set; }
		public DateTime HistoryDate { get; set; }
		public int QuestionID { get; set; }
		public int QuestionType { get; set; }
		public string Question { get; set; }
		public string Answer { get; set; }
		public string GroupName { get; set; }
	}

	/// <summary>
	/// A policy submitted online; MergeInsuranceID is its number in online services.
	/// </summary>
	public class BasicMergeInsuranceInfo : IHaveMergeInsuranceInfo
	{
		public int MergeInsuranceID { get; set; }
		public int PatientID { get; set; }
		public int OfficeID { get; set; }
		public string MemberID { get; set; }
		public string SubscriberName { get; set; }
		public string SubscriberDOB { get; set; }
		public string CarrierName { get; set; }
		public string EmployerName { get; set; }
		public string GroupNameNumber { get; set; }
		public string CustomerServiceNumber { get; set; }
	}
}
