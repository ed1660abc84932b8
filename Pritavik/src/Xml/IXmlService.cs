/*
 * Reads the text of the first element with a given tag name from an XML document.
 */
using System.Xml;

namespace Pritavik.Xml
{
    public interface IXmlService
    {
        string Get(XmlDocument xmlDoc, string tagName);
        int GetInt(XmlDocument xmlDoc, string tagName);
    }
}
