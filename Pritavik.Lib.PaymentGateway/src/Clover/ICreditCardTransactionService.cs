/*
 * Declares lookups that return one credit card transaction by request ID, or within a practice by
 * responsible party ID or by either invoice field.
 */
namespace Pritavik.Lib.PaymentGateway.Clover
{
    public interface ICreditCardTransactionService
    {
        CreditCardTransaction GetCreditCardTransaction_ByRequestId(int idn);

        CreditCardTransaction GetCreditCardTransaction_ByResponsiblePartyId(int practiceId, int respPartyId);

        CreditCardTransaction GetCreditCardTransaction_ByInvoice1(int practiceId, string invoice1);

        CreditCardTransaction GetCreditCardTransaction_ByInvoice2(int practiceId, string invoice2);
    }
}
