/*
 * Writes accepted patient values onto a loaded patient record one property at a time, keeping the
 * current value wherever the incoming one is null; an empty string is not null and does replace
 * it.
 */
using DPMS.Business.OnlineServices.Merge.Interfaces;
using DPMS.Business.Personal;

namespace DPMS.Business.OnlineServices.Extensions
{
	public static class TPatExtensions
	{
		public static void CopyDataFrom(this TPat Me, IHaveMergePatientInfo CopyFrom)
		{
			// The patient number itself is never written, so the record keeps its identity.
			Me.PatsAddress1     = CopyFrom.Address1 ?? Me.PatsAddress1;
			Me.PatsAddress2     = CopyFrom.Address2 ?? Me.PatsAddress2;
			Me.PatsCellPhone    = CopyFrom.CellPhone ?? Me.PatsCellPhone;
			Me.PatsCity         = CopyFrom.City ?? Me.PatsCity;
			Me.PatsEMail        = CopyFrom.Email ?? Me.PatsEMail;
			Me.PatsFirstName    = CopyFrom.FirstName ?? Me.PatsFirstName;
			Me.PatsGender       = CopyFrom.Gender ?? Me.PatsGender;
			Me.PatsHomePhone    = CopyFrom.HomePhone ?? Me.PatsHomePhone;
			Me.PatsLastName     = CopyFrom.LastName ?? Me.PatsLastName;
			Me.PatsMiddleInit   = CopyFrom.MiddleInitial ?? Me.PatsMiddleInit;
			Me.PatsState        = CopyFrom.State ?? Me.PatsState;
			Me.PatsWorkExt      = CopyFrom.WorkExt ?? Me.PatsWorkExt;
			Me.PatsWorkPhone    = CopyFrom.WorkPhone ?? Me.PatsWorkPhone;
			Me.PatsZip          = CopyFrom.Zip ?? Me.PatsZip;
		}
	}
}
