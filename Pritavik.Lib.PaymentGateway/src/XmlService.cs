/*
 * Reads single values from XML documents by element name and converts objects to and from XML with
 * XmlSerializer. Get is the base lookup, using the first matching element anywhere in the
 * document, and the typed readers build on it or repeat its lookup, falling back to empty or zero
 * when the tag is absent.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Pritavik.Lib.PaymentGateway
{
    public class XmlService : IXmlService
    {
        public string Get(XmlDocument xmlDoc, string tagName)
        {
            XmlNodeList xnl = xmlDoc.GetElementsByTagName(tagName);
            if( xnl.Count > 0)
            {
                return xnl.Item(0).InnerText;
            }
            return string.Empty;
        }

        /// <summary>
        /// Unlike the other readers, text that is present but not an integer, such as "12.5" or an
        /// empty element, makes Convert.ToInt32 throw instead of returning 0.
        /// </summary>
        public int GetInt(XmlDocument xmlDoc, string tagName)
        {
            XmlNodeList xnl = xmlDoc.GetElementsByTagName(tagName);
            if (xnl.Count > 0)
            {
                return Convert.ToInt32(xnl.Item(0).InnerText);
            }
            return 0;
        }

        public decimal GetDecimal(XmlDocument xml, string tagName)
        {
            // An absent tag gives empty text, which fails to parse, so absent and unparsable
            // values both give 0; parsing uses the current culture.
            if(decimal.TryParse(Get(xml, tagName), out decimal val))
            {
                return val;
            }
            return 0;
        }

        public byte GetByte(XmlDocument xmlDoc, string tagName)
        {
            // Values outside 0 to 255, such as "300", fail to parse and give 0.
            if (byte.TryParse(Get(xmlDoc, tagName), out byte val))
            {
                return val;
            }
            return 0;
        }

        public T Deserialize<T>(string innerXml)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (TextReader tr = new StringReader(innerXml))
            using (XmlReader xr = XmlReader.Create(tr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                return (T)serializer.Deserialize(xr);
            }
        }

        public XmlDocument SerializeToXmlDoc<T>(T request)
        {
            XmlDocument xDoc = new XmlDocument();
            MemoryStream memStm = new MemoryStream();
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            serializer.Serialize(memStm, request);

            memStm.Flush();
            // Serializing leaves the stream at its end, so it is rewound to the start before Load
            // reads it back.
            memStm.Seek(0, SeekOrigin.Begin);

            xDoc.Load(memStm);

            return xDoc;
        }
    }
}
