/*
 * Finds the first element with a given tag name anywhere in a document and returns its text,
 * either as a string or as an int.
 */
using System;
using System.Xml;

namespace Pritavik.Xml
{
    public class XmlService : IXmlService
    {
        /// <summary>
        /// Searches for the first occurence of tagname an returns it contents, or an empty string.
        /// </summary>
        public string Get(XmlDocument xmlDoc, string tagName)
        {
            // Elements match at any depth, in document order, and InnerText joins the text of all
            // the element's descendants.
            XmlNodeList element = xmlDoc.GetElementsByTagName(tagName);
            if (element.Count > 0)
                return element.Item(0).InnerText;
            else
                return string.Empty;
        }

        /// <summary>
        /// Searches for the first occurence of TagName and returns it as a Converted Int.
        /// </summary>
        public int GetInt(XmlDocument xmlDoc, string tagName)
        {
            XmlNodeList element = xmlDoc.GetElementsByTagName(tagName);
            // A missing tag gives 0, but an element that is empty or non-numeric makes
            // Convert.ToInt32 throw FormatException.
            if (element.Count > 0)
                return Convert.ToInt32(element.Item(0).InnerText);
            else
                return new int();
        }
    }
}
