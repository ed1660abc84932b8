namespace Pritavik.Lib.PaymentGateway
{
	/// <summary>
	/// Values are explicit and skip 2 to 4, so don't renumber existing members.
	/// </summary>
	public enum RequestSubject
	{
		PGRequest = 0,
		PaymentRequest = 1,
		SavePaymentDataRequest = 5,
		PaymentDataRequest = 6,
		ProcessPaymentDataRequest = 7
	}
}
