/*
 * Lists the XML document kinds: keyed and swiped sales and credits, voids and tokenization.
 */
namespace Pritavik.Lib.PaymentGateway.Clover
{
    public enum XmlDocTypeEnum
    {
        Keyed_Sale,
        Keyed_Credit,
        Swipe_Sale,
        Swipe_Credit,
        Void,
        Tokenize,
    }
}
