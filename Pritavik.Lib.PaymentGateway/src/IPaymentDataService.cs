/*
 * Declares creation, retrieval, insertion and update of PaymentData; Create takes link and
 * responsible-party IDs, the two Create_Autopay overloads omit them and differ only by the zip
 * code, and Get looks up by IDN within a practice.
 */
namespace Pritavik.Lib.PaymentGateway
{
    public interface IPaymentDataService
    {
        PaymentData Create(int linkID, int respID, string cardHolder, int practiceID, string zipCode, string expiryDate);

        PaymentData Create_Autopay(string cardHolder, int practiceID, string zipCode, string expiryDate);

        PaymentData Create_Autopay(string cardHolder, int practiceID, string expiryDate);

        PaymentData Get(int IDN, int practiceId);

        PaymentData Insert(PaymentData paymentData);

        PaymentData Update(PaymentData paymentData);
    }

}
