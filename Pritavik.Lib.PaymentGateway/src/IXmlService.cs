/*
 * Declares XML helpers: serializing an object to an XmlDocument, deserializing inner XML to a
 * type, and reading a tag's value as string, decimal, int or byte.
 */
using System.Xml;

namespace Pritavik.Lib.PaymentGateway
{
    public interface IXmlService
    {
        decimal GetDecimal(XmlDocument xml, string tagName);
        XmlDocument SerializeToXmlDoc<T>(T request);
        T Deserialize<T>(string innerXml);
        string Get(XmlDocument xmlDoc, string tagName);
        int GetInt(XmlDocument xmlDoc, string tagName);
        byte GetByte(XmlDocument xmlDoc, string tagName);
        
    }
}
