/*
 * Card details filled by SqlRepoService's token lookup; they stay at 0 and null when no row
 * matches.
 */
namespace Pritavik.Lib.PaymentGateway.Clover
{
	public class TokenLookupModel
	{
		public int IDN { get; set; }
		public string TransarmorToken { get; set; }
		public string CardHolder { get; set; }
		public string AcctNum1 { get; set; }
		public string AcctNum2 { get; set; }
		public byte CardType { get; set; }
		public byte ExpMonth { get; set; }
		public byte ExpYear { get; set; }
	}
}
