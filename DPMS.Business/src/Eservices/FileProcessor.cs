/*
 * Runs one letter batch for a single process type. The constructor saves a TLetterProcessor record
 * stamped with a fresh GUID. GetPendingLetters runs a stored procedure that loads TLetterLog rows
 * for that GUID and type, and BuildFile writes them into a type-specific file under the
 * EnterpriseFTP folder. SaveFileName, Complete and MarkLetterLogAsReadOnly then persist the
 * outcome. That order matters, because _PendingLetters is null until GetPendingLetters runs and
 * SavedFileName is set only by BuildFile.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml;
using System.Configuration;
using DPMS.Business.Letters;
using DPMS.Extensions;

namespace DPMS.Business.Eservices
{
    [Serializable]
    public class FileProcessor
    {
        private readonly LetterManager.LetterProcessType _ProcessType;
        /// <summary>
        /// Generated once per instance and passed both to the processor record and to the stored
        /// procedure, so it ties the loaded letters to this run.
        /// </summary>
        private readonly Guid _ProcessGuid;
        /// <summary>
        /// Filled by GetPendingLetters and read by every build method; it is null before that call,
        /// so BuildFile or MarkLetterLogAsReadOnly would throw if called first.
        /// </summary>
        private List<TLetterLog> _PendingLetters;
        /// <summary>
        /// Reassigned after every Save, because Save returns the persisted object and later calls
        /// must work on that returned instance.
        /// </summary>
        private TLetterProcessor _TLetterProcessor;
        /// <summary>
        /// Set only by the claim, statement and recall postcard builders; the collection path
        /// leaves it as it was, null if nothing set it.
        /// </summary>
        private string SavedFileName { get; set; }

        /// <summary>
        /// Set to the number of letters loaded, both after loading and again after building.
        /// </summary>
        public int NumberOfRecordProcessed { get; set; } 

        /// <summary>
        /// Full path of the file to send. For collection runs the second builder overwrites the
        /// first, so it ends up holding the zipped collection letter path.
        /// </summary>
        public string SentFileName { get; set; }

        #region "Folder Names"
        //Need this to build the directory path

        private const string FD_CLAIMS = "Claims\\UPLOAD\\";
        /// <summary>
        /// Each folder constant is appended directly to the EnterpriseFTP setting, so that setting
        /// has to end with a path separator.
        /// </summary>
        private const string FD_RECALL = "Recall\\OUT\\";
        private const string FD_RRS = "RRS\\OUT\\";
        private const string FD_RRSCOLLECTIONLETTER = "RRSCollectionLetter\\OUT\\";
        private const string FD_STATEMENTS = "Statements\\OUT\\";

        #endregion


        /// <summary>
        /// Construction already writes to the database through Init, so each instance leaves a
        /// processor record even if no file is ever built.
        /// </summary>
        public FileProcessor(LetterManager.LetterProcessType processType)
        {
            _ProcessType = processType;
            _ProcessGuid = Guid.NewGuid();
            Init();
        }

        private void Init()
        {
            _TLetterProcessor = TLetterProcessor.NewTLetterProcessor();

            _TLetterProcessor.StartDate = DateTime.Now;
            _TLetterProcessor.ProcessGuid = _ProcessGuid;
            // The enum value is stored as a 16-bit number; a value outside the Int16 range would
            // throw OverflowException.
            _TLetterProcessor.Type = Convert.ToInt16(_ProcessType);
            _TLetterProcessor = _TLetterProcessor.Save();
        }

        public void GetPendingLetters()
        {
            using(
                SqlConnection conn =
                    new SqlConnection(ADOHelper.ConnectionString))
            {
                conn.Open();

                using (
                    SqlCommand cmd = new SqlCommand("usp_GetPendingLetters", conn)
                        { CommandType = System.Data.CommandType.StoredProcedure })
                {
                    // Both values are passed to usp_GetPendingLetters, and the procedure alone
                    // decides which rows come back.
                    cmd.Parameters.AddWithValue("@Guid", _ProcessGuid);
                    cmd.Parameters.AddWithValue("@Type", _ProcessType);

                    using (Csla.Data.SafeDataReader reader = new Csla.Data.SafeDataReader(cmd.ExecuteReader()))
                    {
                        FillPendingLetters(reader);
                    }
                }
            }

            // An empty result still produces an empty list, so the count is zero rather than an
            // exception.
            NumberOfRecordProcessed = this._PendingLetters.Count;
        }

        private void FillPendingLetters(Csla.Data.SafeDataReader reader)
        {
            _PendingLetters = new List<TLetterLog>();

            // The read-then-do-while loop adds one TLetterLog per row; with no rows the list stays
            // empty.
            if (reader.Read())
            {
                do
                {
                    _PendingLetters.Add(new TLetterLog(reader));
                } while (reader.Read());
            }
        }

        public void BuildFile()
        {


            // With no pending letters no file is written and both file-name properties keep their
            // earlier values.
            if (_PendingLetters.Count > 0)
            {
                // An enum value not matched in this chain writes nothing.
                if (_ProcessType == LetterManager.LetterProcessType.CLAIM)
                    ProcessClaim();
                else if (_ProcessType == LetterManager.LetterProcessType.STATEMENT)
                {
                    ProcessStatement();
                }
                else if (_ProcessType == LetterManager.LetterProcessType.RECALL_POSTCARD)
                {
                    ProcessRecall_PostCard();
                }
                else if (_ProcessType == LetterManager.LetterProcessType.RECALL_EMAIL)
                {
                    ProcessRecall_Email();
                }
                else if (_ProcessType == LetterManager.LetterProcessType.RECALL_LETTER)
                {
                    ProcessRecall_Letter();
                }
                else if (_ProcessType == LetterManager.LetterProcessType.COLLECTION_RRS)
                {
                    // Both collection files are built from the same letters: the RRS text file
                    // first and the letter file second, so SentFileName ends up pointing at the
                    // letter zip.
                    ProcessCollection_RRS();
                    ProcessCollection_Letter();
                }
            }

            NumberOfRecordProcessed = this._PendingLetters.Count;
        }

        /// <summary>
        /// Call after BuildFile. It stores the short file name, not the full path, on the processor
        /// record.
        /// </summary>
        public void SaveFileName()
        {
            _TLetterProcessor.FileName = SavedFileName;

            _TLetterProcessor = _TLetterProcessor.Save();
        }

        public void MoveFile()
        {
        }

        /// <summary>
        /// Stamps the completion time, paired with the start time stamped in Init.
        /// </summary>
        public void Complete()
        {
            _TLetterProcessor.CompletedDate = DateTime.Now;

            _TLetterProcessor = _TLetterProcessor.Save();
        }

        /// <summary>
        /// Each letter is saved on its own, so a failure partway through leaves earlier letters
        /// marked and later ones untouched.
        /// </summary>
        public void MarkLetterLogAsReadOnly()
        {
            foreach (var letter in _PendingLetters)
            {
                letter.LetLogRead = true;
                letter.Save();
            }
        }
        #region "Process File Methods"

        private void ProcessClaim()
        {
            // The stamp includes hundredths of a second, which keeps names from consecutive runs
            // apart.
            var filename = $"WebMD_X12_{DateTimer.Now.ToString("yyyyMMdd-hhmmssff")}.x12";
            var pendingFileName = $"{ConfigurationManager.AppSettings["EnterpriseFTP"]}{FD_CLAIMS}{filename}";
            var compressedFileName = $"{ConfigurationManager.AppSettings["EnterpriseFTP"]}{FD_CLAIMS}{filename}.zip";
            
            // Header, claims and trailer are written in that order, and header and trailer both
            // get the processor's ProcessID so they carry the same identifier.
            using (var writer = new StreamWriter(pendingFileName))
            {
                var claimHeader = new ClaimXmlHeader();
                claimHeader.GetHeader(writer, _TLetterProcessor.ProcessID);
                claimHeader.GetClaim(writer, _PendingLetters);
                claimHeader.GetTrailer(writer, _TLetterProcessor.ProcessID);

                // The writer is closed before zipping so its content is on disk; the later dispose
                // by the using block does nothing further.
                writer.Close();

                EserviceManager.ZipFile(pendingFileName, compressedFileName, filename);
            }

            //Moved zip file name that will be use to the transfer data from WebMD
            SavedFileName = $"{filename}.zip";
            SentFileName = compressedFileName;
        }

        private void ProcessStatement()
        {
            // The stamp uses a two-digit year, a 12-hour clock and hundredths of a second, and the
            // same value is shared by the XML and zip names.
            var timeStamp = DateTime.Now.ToString("yy-MM-dd-hh-mm-ss-ff");
            var pendingFileName = $"{ConfigurationManager.AppSettings["EnterpriseFTP"]}{FD_STATEMENTS}STMTDental{timeStamp}.xml";
            var compressLasonFile = $"{ConfigurationManager.AppSettings["EnterpriseFTP"]}{FD_STATEMENTS}OCA-{timeStamp}-DentalPedo.zip";
            // The encrypted file name is the zip name with .pgp appended.
            var encryptedLaseronFile = $"{compressLasonFile}.pgp";

            using (var writer = XmlWriter.Create(pendingFileName))
            {
                writer.WriteStartDocument();
                writer.WriteDocType("STATEMENT", null, "DentalPedoStatements.dtd", null);
                writer.WriteStartElement("STATEMENTS");

                BuildStatement(writer);

                // WriteEndDocument closes the still-open STATEMENTS element, which is why no
                // explicit WriteEndElement appears.
                writer.WriteEndDocument();
                writer.Flush();
                writer.Close();

                //then we compress the file
                EserviceManager.ZipFile(pendingFileName, compressLasonFile, "STMTDental.xml");

                //then we encrypt the file
                EserviceManager.EncrypLasonFile(compressLasonFile, encryptedLaseronFile);
            }

            // SentFileName points at the encrypted file, while SavedFileName records the
            // unencrypted zip name without its folder.
            SentFileName = encryptedLaseronFile;
            SavedFileName = $"OCA-{timeStamp}-DentalPedo.zip";
        }

        private void BuildStatement(XmlWriter xml)
        {
            foreach (var letter in _PendingLetters)
            {
                // Each letter's stored markup is inserted unchanged as raw text; XmlWriter does
                // not check it, so malformed letter XML goes straight into the file.
                xml.WriteRaw(letter.Xml.InnerXml);
            }
        }

        private void ProcessRecall_PostCard()
        {
            // This stamp uses a 24-hour clock, unlike the statement stamp.
            var filename = $"RecallNotifyPostCards{DateTime.Now.ToString("yyyyMMddHHmmssff")}.xml";
            var pendingFilename = $"{ConfigurationManager.AppSettings["EnterpriseFTP"]}{FD_RECALL}{filename}";
            

            using (var writer = XmlWriter.Create(pendingFilename))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("NewDataSet");

                BuildRecall(writer);

                writer.WriteEndDocument();
                writer.Flush(); ;
                writer.Close();
            }
            
            SavedFileName = filename;
            SentFileName = pendingFilename;
        }

        private void BuildRecall(XmlWriter xml)
        {
            foreach (var letter in _PendingLetters)
            {
                // Every letter becomes one Table1 element under NewDataSet, holding the inner
                // content of the letter's own Table1 node.
                xml.WriteStartElement("Table1");
                xml.WriteRaw(ParseRecallXml(letter.Xml));
                xml.WriteEndElement();
            }
        }

        /// <summary>
        /// Searches every Header element for a direct child named Table1 and returns that child's
        /// inner XML. If several match, the last one wins. If none match, the result is an empty
        /// string and the output gets an empty Table1.
        /// </summary>
        private string ParseRecallXml(XmlDocument xml)
        {
            var builder = string.Empty;
            var nodes = xml.SelectNodes("//Header");

            foreach (XmlNode node in nodes)
            {
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    if (childNode.Name == "Table1")
                        builder = childNode.InnerXml;
                }
            }

            return builder;

        }

        private void ProcessRecall_Email()
        {
            
        }

        private void ProcessRecall_Letter()
        { 
        }

        private void ProcessCollection_RRS()
        {
            var now = DateTime.Now;
            // The stamp has the form "yyyyMMdd - HHmmss", with spaces around the hyphen, and those
            // spaces carry into the file name.
            var timeStamp = $"{now.ToString("yyyyMMdd")} - {now.ToString("HHmmss")}";

            var filename = $"DentalCollections - {timeStamp}.txt";
            var pendingFileName = $"{ConfigurationManager.AppSettings["EnterpriseFTP"]}{FD_RRS}{filename}";

            // The file has no header or trailer; it is just each letter's RRS text concatenated in
            // list order.
            using (var writer = new StreamWriter(pendingFileName))
            {
                BuildCollectionRRS(writer);
            }
           
            SentFileName = pendingFileName;
        }

        private void BuildCollectionRRS(StreamWriter writer)
        {
            foreach (var letter in _PendingLetters)
            {
                writer.Write(ParseCollectionXml(letter.Xml));
            }
        }

        private string ParseCollectionXml(XmlDocument xml)
        {
            // A new CollectionRecord is built from each letter's XML, and ProcessCollectionRRS
            // produces the text written for it.
            var collection = new CollectionRecord(xml);
            return collection.ProcessCollectionRRS();
        }

        private void ProcessCollection_Letter()
        {
            var now = DateTime.Now;
            // The stamp only resolves to the minute, so two runs in the same minute produce the
            // same file name.
            var timeStamp = now.ToString("MMddyyHHmm");

            var filename = $"OCAS{timeStamp}A.OCA";
            var pendingFileName = $"{ConfigurationManager.AppSettings["EnterpriseFTP"]}{FD_RRSCOLLECTIONLETTER}{filename}";
            var compressedFileName = $"{ConfigurationManager.AppSettings["EnterpriseFTP"]}{FD_RRSCOLLECTIONLETTER}{filename}.zip";

            using (var writer = XmlWriter.Create(pendingFileName))
            {
                writer.WriteStartDocument();
                writer.WriteDocType("DENTALCOLLECTIONS", null, "DentalCollections.dtd", null);
                writer.WriteStartElement("DENTALCOLLECTIONS");

                BuildCollectionLetter(writer);

                writer.WriteEndDocument();
                writer.Flush();
                writer.Close();

                EserviceManager.ZipFile(pendingFileName, compressedFileName, filename);
            }
            
            SentFileName = compressedFileName;
        }

        private void BuildCollectionLetter(XmlWriter xml)
        {
            // Each letter is converted by ProcessCollectionLetter, and the resulting document's
            // markup is written raw inside DENTALCOLLECTIONS.
            foreach (var letter in _PendingLetters)
                xml.WriteRaw(ParseCollectionLetterXml(letter.Xml).InnerXml);
        }

        private XmlDocument ParseCollectionLetterXml(XmlDocument xml)
        {
            var collection = new CollectionRecord(xml);
            return collection.ProcessCollectionLetter();
        }
        #endregion

    }
}
