// Stand-in for DotNetDBF (not served by any registry): reads a dBase III/IV (.dbf) file record by
// record. Header: version byte, last-update date, record count, header length, record length;
// then 32-byte field descriptors ended by 0x0D; then fixed-length records, each led by a deletion
// flag ('*' = deleted, skipped). Character fields come back as strings (trailing blanks cut),
// numeric/float as decimal, date as DateTime, logical as bool, memo from the .dbt file named by
// DataMemoLoc; blank values come back as null.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace DotNetDBF
{
    public class DBFReader : IDisposable
    {
        private readonly Stream _stream;
        private readonly BinaryReader _reader;
        private readonly Encoding _encoding;
        private readonly int _headerLength;
        private readonly int _recordLength;
        private int _recordsRead;

        public DBFReader(string fileName)
        {
            _stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            _reader = new BinaryReader(_stream);
            _encoding = GetEncoding();

            byte[] header = _reader.ReadBytes(32);
            if (header.Length < 32)
                throw new InvalidDataException("Not a dBase file: the header is shorter than 32 bytes.");

            RecordCount = BitConverter.ToInt32(header, 4);
            _headerLength = BitConverter.ToUInt16(header, 8);
            _recordLength = BitConverter.ToUInt16(header, 10);

            var fields = new List<DBFField>();
            int offset = 1; // the deletion flag comes first in each record
            while (_stream.Position + 32 <= _headerLength)
            {
                byte[] descriptor = _reader.ReadBytes(32);
                if (descriptor[0] == 0x0D)
                    break;

                int nameEnd = Array.IndexOf(descriptor, (byte)0, 0, 11);
                string name = Encoding.ASCII.GetString(descriptor, 0, nameEnd < 0 ? 11 : nameEnd);
                fields.Add(new DBFField(name, (char)descriptor[11], descriptor[16], descriptor[17]));
                offset += descriptor[16];
            }

            if (offset > _recordLength)
                throw new InvalidDataException("Not a dBase file: the fields are longer than a record.");

            Fields = fields.ToArray();
            _stream.Position = _headerLength;
        }

        public DBFField[] Fields { get; }

        /// <summary>Records in the file as its header counts them, deleted ones included.</summary>
        public int RecordCount { get; }

        /// <summary>Path of the memo (.dbt) file that memo fields point into.</summary>
        public string DataMemoLoc { get; set; }

        /// <summary>
        /// The next record that is not marked deleted, one value per field, or null past the last.
        /// </summary>
        public object[] NextRecord()
        {
            while (_recordsRead < RecordCount)
            {
                byte[] record = _reader.ReadBytes(_recordLength);
                _recordsRead++;
                if (record.Length < _recordLength || record[0] == 0x1A)
                    return null;
                if (record[0] == (byte)'*')
                    continue;

                var values = new object[Fields.Length];
                int offset = 1;
                for (int i = 0; i < Fields.Length; i++)
                {
                    values[i] = ReadValue(Fields[i], record, offset);
                    offset += Fields[i].Length;
                }
                return values;
            }
            return null;
        }

        private object ReadValue(DBFField field, byte[] record, int offset)
        {
            string text = _encoding.GetString(record, offset, field.Length).TrimEnd(' ', '\0');
            switch (field.DataType)
            {
                case 'C':
                    return text;
                case 'N':
                case 'F':
                    text = text.Trim();
                    if (text.Length == 0 || text.Trim('*').Length == 0)
                        return null;
                    return decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
                case 'D':
                    text = text.Trim();
                    if (text.Length == 0 || text == "00000000")
                        return null;
                    return DateTime.ParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture);
                case 'L':
                    switch (text.Trim().ToUpperInvariant())
                    {
                        case "T":
                        case "Y":
                            return true;
                        case "F":
                        case "N":
                            return false;
                        default:
                            return null;
                    }
                case 'M':
                    return ReadMemo(text.Trim());
                default:
                    return text;
            }
        }

        /// <summary>
        /// dBase III memo: 512-byte blocks, the text starting at block N and ending at 0x1A.
        /// </summary>
        private string ReadMemo(string blockText)
        {
            if (!int.TryParse(blockText, NumberStyles.Integer, CultureInfo.InvariantCulture, out int block) || block <= 0)
                return null;
            if (string.IsNullOrEmpty(DataMemoLoc) || !File.Exists(DataMemoLoc))
                return null;

            using (var memo = new FileStream(DataMemoLoc, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                memo.Position = (long)block * 512;
                var bytes = new MemoryStream();
                int b;
                while ((b = memo.ReadByte()) >= 0 && b != 0x1A)
                    bytes.WriteByte((byte)b);
                return _encoding.GetString(bytes.ToArray()).TrimEnd(' ', '\0');
            }
        }

        private static Encoding GetEncoding()
        {
            try
            {
                return Encoding.GetEncoding(1252);
            }
            catch (Exception)
            {
                return Encoding.GetEncoding("iso-8859-1");
            }
        }

        public void Dispose()
        {
            _reader.Dispose();
        }
    }
}
