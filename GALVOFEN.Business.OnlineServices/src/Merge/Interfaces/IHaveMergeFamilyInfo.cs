/*
 * Carries a bill party's name, address, identity numbers and phones for a merge; only FamilyID
 * lacks a setter, so the family it refers to stays fixed.
 */
namespace DPMS.Business.OnlineServices.Merge.Interfaces
{
	public interface IHaveMergeFamilyInfo
	{
		int FamilyID { get; }
		string FirstName { get; set; }
		string MiddleInitial { get; set; }
		string LastName { get; set; }
		string Address1 { get; set; }
		string Address2 { get; set; }
		string City { get; set; }
		string State { get; set; }
		string Zip { get; set; }
		string SSN { get; set; }
		string DriversLicense { get; set; }
		string HomePhone { get; set; }
		string WorkPhone { get; set; }
		string WorkExt { get; set; }
		string CellPhone { get; set; }
	}
}
