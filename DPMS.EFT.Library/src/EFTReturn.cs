/*
 * Holds one EFT return record and converts it to and from XML with XmlSerializer. A record is
 * built either from a SQL data reader row or by deserializing an XML stream. XMLDoc caches the
 * serialized form the first time it is read, and the service classes write that XML to storage.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.IO;
using DPMS.Business;
using DPMS.Business.Services;

namespace DPMS.EFT.Library
{
    public class EFTReturn
    {
        private XmlDocument _XMLDoc;
        /// <summary>
        /// XmlIgnore keeps the cached document out of the serialized output. The cache is not
        /// rebuilt when properties change later; setting it to null forces a fresh ToXmlDocument on
        /// the next read.
        /// </summary>
        [XmlIgnore] public XmlDocument XMLDoc
        {
            get 
            {
                if (_XMLDoc == null)
                    _XMLDoc = ToXmlDocument();
                return _XMLDoc;
            }
            set { _XMLDoc = value; }
        }

        public int EFTTransNumber { get; set; }
        public int TransID { get; set; }
        public int OfficeNumber { get; set; }
        public int PatsNumber { get; set; }
        public string NameFL { get; set; }
        public decimal Amount { get; set; }

        public string EntityCode { get; set; }

        /// <summary>
        /// With no public parameterless constructor, outside code can only build a record from a
        /// reader row or through Deserialize.
        /// </summary>
        private EFTReturn() { }
        /// <summary>
        /// Columns are cast directly, so a NULL value (DBNull) or a column of another type throws
        /// InvalidCastException. For example, a NULL NameFL fails the whole read.
        /// </summary>
        public EFTReturn(SqlDataReader reader)
        {
            EFTTransNumber = (int)reader["EFTTransNumber"];
            TransID = (int)reader["TransID"];
            OfficeNumber = (int)reader["OfficeNumber"];
            PatsNumber = (int)reader["PatsNumber"];
            Amount = (Decimal)reader["Amount"];
            NameFL = (string)reader["NameFL"];
            EntityCode = (string)reader["EntityCode"];
        }

        public XmlDocument ToXmlDocument()
        {
            var xmldoc = new XmlDocument();
            var stream = new MemoryStream();

            XmlSerializer serializer = new XmlSerializer(typeof(EFTReturn));
            serializer.Serialize(stream, this);
            stream.Flush();
            // Serialize leaves the position at the end of the stream, so without rewinding, Load
            // would find no XML to read.
            stream.Seek(0, SeekOrigin.Begin);
            xmldoc.Load(stream);
            stream.Dispose();
            return xmldoc;
        }

        /// <summary>
        /// Marking this as an obsolete error makes any call fail to compile.
        /// EftReturnService.ToXmlFile writes the same file under a caller-supplied base path.
        /// </summary>
        [Obsolete("Prefer to use EftReturnService.", true)]
        public bool ToXmlFile()
        {
            string basedir = @"\\fileserver.example\SmileLink\SmileLink_" + EntityCode + @"\EFTReturns\";
            string filename = String.Format("{0}_{1}.xml", OfficeNumber, TransID);

            System.IO.Directory.CreateDirectory(basedir);

            try
            {
                // Open the file to write to. 
                using (FileStream fs = File.Create((basedir + filename)))
                {
                    ToXmlDocument().Save(fs);
                    fs.Close();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Save() { }

        /// <summary>
        /// Serializer errors are caught and turned into null, so callers get null instead of an
        /// exception for malformed or foreign XML. The caller keeps ownership of the stream.
        /// </summary>
        public static EFTReturn Deserialize(Stream EFTStream)
        {
           XmlReader reader = XmlReader.Create(EFTStream); 

            XmlSerializer serializer = new XmlSerializer(typeof(EFTReturn));

            try
            {
                var obj = serializer.Deserialize(reader) as EFTReturn;
                if (obj != null)
                    return obj;
                else
                    return null;
            }
            catch{
                return null;
            }

        }
    }
}
