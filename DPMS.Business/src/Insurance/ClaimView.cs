/*
 * Holds one row for claim filing: a single treatment's procedure text, status, amount and whether
 * a pre-authorization or initial claim was already filed, with the treatment kept in Source.
 */
using System;
using DPMS.Business.Treatment;

namespace DPMS.Business.Insurance
{
	[Serializable()]
	public class ClaimView
	{
		public TxStatusENUM TxStatus { get; set; }
		public bool Selected { get; set; }
		public int txNumber { get; set; }
		/// <summary>
		/// ClaimInfo.SetTreatments sets this to "Claim" or "Pre-Authorization", and its PreAuths
		/// and InitialClaims filter on those exact strings.
		/// </summary>
		public string FileType { get; set; }
		public string ProcStatus { get; set; }
		public string ProcAppt { get; set; }
		public decimal TxAmount { get; set; }
		public string PreAuth { get; set; }
		public string InitClaim { get; set; }
		public string ProcDesc { get; set; }
		public DateTime TxDate { get; set; }
		public string PreAuthNum { get; set; }
		public bool PreAuthDenied { get; set; }

		public TDentalTreatmentPlan Source { get; set; }
	}
}
