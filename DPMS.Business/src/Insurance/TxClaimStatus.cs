/*
 * Holds a treatment's filed state and policy for a claim, alongside the same display columns as
 * ClaimView. Here txNumber is a string, TxStatus a byte, and there is no Source treatment.
 */
using System;

namespace DPMS.Business.Insurance
{
	public class TxClaimStatus
	{
		public bool IsFiled { get; set; }
		public int? PolicyID { get; set; }
		public string TxNumber { get; set; }
		public byte TxStatus { get; set; }



		//the new claimview
		public bool Selected { get; set; }
		public string txNumber { get; set; }
		public string FileType { get; set; }
		public string ProcStatus { get; set; }
		public string ProcAppt { get; set; }
		public decimal TxAmount { get; set; }
		public string PreAuth { get; set; }
		public string InitClaim { get; set; }
		public string ProcDesc { get; set; }
		public System.DateTime TxDate { get; set; }
		public string PreAuthNum { get; set; }
		public bool PreAuthDenied { get; set; }

		public bool blnPPRetainers { get; set; }
	}
}
