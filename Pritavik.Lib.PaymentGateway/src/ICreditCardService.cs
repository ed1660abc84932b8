/*
 * Card helper contract that, from a card number or track data, yields validity, a CardType, masked
 * text, account-number parts, an expiry string or a TrackDataModel.
 */
namespace Pritavik.Lib.PaymentGateway
{
	public interface ICreditCardService
	{
		#region Methods

		bool CardNumberIsValid(string cardNumber);

		string ExpirationDate(byte month, byte year);

		CardType GetCardType(string cardNumber);

		string MaskCCData(string dataToMask);
		string MaskCCData(string acctNum1, string acctNum2);

		string SanitizeCardNumber(string cardNumber);

		string AcctNum1(string cardNumber);
		string AcctNum2(string cardNumber);


		Models.TrackDataModel ParseTrackData(string trackData);

		#endregion
	}
}
