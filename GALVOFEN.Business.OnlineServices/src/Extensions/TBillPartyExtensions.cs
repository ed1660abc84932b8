/*
 * Merges accepted family values into a bill party record field by field; an incoming null leaves
 * the existing bill party value in place, while any non-null value, including an empty string,
 * overwrites it.
 */
using DPMS.Business.OnlineServices.Merge.Interfaces;
using DPMS.Business.Personal;

namespace DPMS.Business.OnlineServices.Extensions
{
	public static class TBillPartyExtensions
	{
		public static void CopyDataFrom(this TBillParty Me, IHaveMergeFamilyInfo CopyFrom)
		{
			// FamilyID is never written here, so the bill party keeps its own number. For example,
			// a null Address1 over an existing "12 Main" keeps "12 Main".
			Me.BillPartyAddress1        = CopyFrom.Address1 ?? Me.BillPartyAddress1;
			Me.BillPartyAddress2        = CopyFrom.Address2 ?? Me.BillPartyAddress2;
			Me.BillPartyCellPhone       = CopyFrom.CellPhone ?? Me.BillPartyCellPhone;
			Me.BillPartyCity            = CopyFrom.City ?? Me.BillPartyCity;
			Me.BillPartySSN             = CopyFrom.SSN ?? Me.BillPartySSN;
			Me.BillPartyFirstName       = CopyFrom.FirstName ?? Me.BillPartyFirstName;
			Me.BillPartyDLNumber        = CopyFrom.DriversLicense ?? Me.BillPartyDLNumber;
			Me.BillPartyHomePhone       = CopyFrom.HomePhone ?? Me.BillPartyHomePhone;
			Me.BillPartyLastName        = CopyFrom.LastName ?? Me.BillPartyLastName;
			Me.BillPartyMiddleInit      = CopyFrom.MiddleInitial ?? Me.BillPartyMiddleInit;
			Me.BillPartyState           = CopyFrom.State ?? Me.BillPartyState;
			Me.BillPartyWorkExt         = CopyFrom.WorkExt ?? Me.BillPartyWorkExt;
			Me.BillPartyWorkPhone       = CopyFrom.WorkPhone ?? Me.BillPartyWorkPhone;
			Me.BillPartyZip             = CopyFrom.Zip ?? Me.BillPartyZip;
		}
	}
}
