namespace Pritavik.Lib.PaymentGateway
{
	using System.ComponentModel;

	/// <summary>
	/// Stored as a byte; the values are persisted, so they must not be renumbered.
	/// </summary>
	public enum CardType : byte
	{
		/// <summary>
		/// The invalid
		/// </summary>
		[Description("Invalid")]
		Invalid = 0,

		/// <summary>
		/// The diners
		/// </summary>
		[Description("Diners")]
		Diners = 1,

		/// <summary>
		/// The discover
		/// </summary>
		[Description("Discover")]
		Discover = 3,

		/// <summary>
		/// The visa
		/// </summary>
		[Description("Visa")]
		Visa = 4,

		/// <summary>
		/// The master card
		/// </summary>
		[Description("Mastercard")]
		MasterCard = 5,

		/// <summary>
		/// The american express
		/// </summary>
		[Description("American Express")]
		AmericanExpress = 6,

		/// <summary>
		/// The jCB
		/// </summary>
		[Description("JCB")]
		JCB = 7,

		/// <summary>
		/// Other names of American Express and of no valid card, used by the auto-draft headers.
		/// </summary>
		[Description("American Express")]
		American_Express = AmericanExpress,
		[Description("Invalid")]
		NoType = Invalid

	}
}
