/*
 * One CloverEntity table row; CloverEntityService matches OsiID, Token and LocationId, and
 * MerchantInfo holds XML merchant settings.
 */
using System;

namespace Pritavik.Lib.PaymentGateway.Clover
{
	public class CloverEntity
	{
		public int Id { get; set; }
		public int OsiID { get; set; }
		public DateTime DateAdded { get; set; }
		public string MerchantInfo { get; set; }
		public Guid Token { get; set; }
		public byte LocationId { get; set; }
	}
}
