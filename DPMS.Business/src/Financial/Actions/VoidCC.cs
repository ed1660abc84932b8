/*
 * Voids a credit card payment through an IPaymentClient obtained from the service locator.
 * VoidTransaction checks three things first: the record is a card payment, it has no EODHeader,
 * and its reference holds a request ID. When the gateway reports success, it clears that
 * transaction's apply-to records.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.PaymentGatewayClient;
using SL = DPMS.Business.Financial;

namespace DPMS.Business.Financial.Actions
{
  public class VoidCC
  {
    public TAR CCTransaction { get; private set; }

    public static Nullable<int> GetRequestID(TAR cc)
    {
      int reqId;
      // IndexOf returns -1 when "Ref:" is absent, giving 3, so index >= 4 means the marker was
      // found. For example, "Visa Ref:1234" yields 1234, while non-numeric text after the number
      // makes TryParse fail.
      int index = cc.ARReference.IndexOf("Ref:") + 4;
      
      if (index >= 4 && Int32.TryParse(cc.ARReference.Substring(index), out reqId))
        return reqId;
      return null;
    }

    public static Boolean VoidTransaction(Int32 CCTranNumber, Security.Credential cred)
    {
      TAR tx = TAR.GetByARTransNumber(CCTranNumber);
      if (tx.TarSubType().CodeType != CodeType.NEW_CREDIT_CARD_PAYMENT_92)
        throw new DPMSException("Transaction is not a valid CC transaction to void");
      if (tx.EODHeader != null)
        throw new DPMSException("Cannot void transactions after an EOD is complete.");
      if (GetRequestID(tx) == null)
        throw new DPMSException("Unable to obtain original RequestID to void transaction.");

      // The card type, authorization code and transaction ID come from the attempt whose ID is
      // stored in ARAuxRef1.
      CreditCardAttempt attempt = CreditCardAttempt.GetByAttemptID(tx.ARAuxRef1);
      Pritavik.Lib.PaymentGateway.CardType cardtype = attempt.CardType;
      String approvalCode = attempt.AuthCode;
      String guid = attempt.TransId;

      IPaymentClient pmtGtwayClient = ServiceLocator.ServiceProvider.GetService<IPaymentClient>();
      if (pmtGtwayClient.Void((Int32)GetRequestID(tx), tx.ARTransNumber, tx.ARPatsNumber, cardtype, approvalCode, guid, tx.ARAmount))
      {
        PaymentApplier.ClearAllApplyTo(tx.ARTransNumber);
        return true;
      }
      // A failed void leaves the apply-to records untouched and returns false.
      return false;
    }
  }
}
