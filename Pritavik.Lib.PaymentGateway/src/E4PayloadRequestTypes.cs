/*
 * Named E4 payload transaction codes; the values are fixed and not consecutive.
 */
namespace Pritavik.Lib.PaymentGateway
{
	using System;

	public enum E4PayloadRequestTypes
	{
		Purchase = 0,
		Refund = 4,
		PreAuthorizationOnly = 5,
		Void = 13,
		Tagged_Void = 33
	}
}
