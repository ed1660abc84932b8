/*
 * Describes the patient values a merge compares and writes back as settable strings, keyed by an
 * integer patient ID. IMergeDataSource returns one from GetPatientInfo and takes it in
 * SavePatient.
 */
namespace DPMS.Business.OnlineServices.Merge.Interfaces
{
	/// <summary>
	/// PatientID is read-only, so merges cannot retarget the record.
	/// </summary>
	public interface IHaveMergePatientInfo
	{
		int PatientID { get; }
		string FirstName { get; set; }
		string MiddleInitial { get; set; }
		string LastName { get; set; }
		string Address1 { get; set; }
		string Address2 { get; set; }
		string City { get; set; }
		string State { get; set; }
		string Zip { get; set; }
		string Email { get; set; }
		string Gender { get; set; }
		string HomePhone { get; set; }
		string WorkPhone { get; set; }
		string WorkExt { get; set; }
		string CellPhone { get; set; }
	}
}
