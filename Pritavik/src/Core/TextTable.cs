/*
 * Renders rows of strings as a fixed-width text table. The headers fix the column count at
 * construction, and both SetJustification and AddRow reject input of any other length. ToString
 * then measures every column and pads each cell to the widest entry plus Settings.Padding.
 * TextTableSettings holds the delimiter, padding and width options, with defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pritavik.Core
{
    public class TextTable
    {
        private int _columnHeaderCount;
        private bool[] _justifications;

        public TextTableSettings Settings { get; set; }
        public IEnumerable<string> ColumnHeaders { get; private set; }
        public ICollection<IList<string>> Rows { get; private set; }

        public TextTable(IEnumerable<string> columnHeaders, TextTableSettings textTableSettings)
        {
            ColumnHeaders = columnHeaders.ToList();
            Settings = textTableSettings;
            Rows = new List<IList<string>>();

            Init();
        }

        public TextTable(IEnumerable<string> columnHeaders)
            : this(columnHeaders, new TextTableSettings()) { }



        private void Init()
        {
            _columnHeaderCount = ColumnHeaders.Count();
            // Every column starts as true, meaning left-aligned text padded on the right.
            _justifications = Enumerable.Range(0, _columnHeaderCount).Select(x => true).ToArray();
        }

        public void SetJustification(IEnumerable<bool> justifications)
        {
            var justList = justifications.ToList();
            if (justList.Count != _columnHeaderCount)
                throw new InvalidOperationException("Justification column count must equal the column header count.");

            // A true entry pads on the right, so the text is left-aligned; false pads on the left,
            // so the text is right-aligned.
            _justifications = justifications.ToArray();
        }

        public void AddRow(IEnumerable<string> rowData)
        {
            var rowList = rowData.ToList();
            if (rowList.Count != _columnHeaderCount)
                throw new InvalidOperationException("RowData column count must equal the column header count.");

            Rows.Add(rowList);
        }

        public override string ToString()
        {
            int[] columnLengths = new int[_columnHeaderCount];
            int i = 0;

            //Determine string lengths
            foreach (var columnHeader in ColumnHeaders)
            {
                // The width starts at the header length and grows to the longest cell in that
                // column. For example, header Id with cells 7 and 123 gives a width of 3.
                int colLength = columnHeader.Length;

                foreach (var row in Rows)
                {
                    if (row[i].Length > colLength)
                        colLength = row[i].Length;
                }

                columnLengths[i] = colLength;
                i++;
            }

            //build headers
            string data = string.Empty;
            i = 0;
            foreach (var columnHeader in ColumnHeaders)
            {
                // Each field is width plus Padding characters, followed by the delimiter. With
                // width 3 and padding 2, Id becomes Id plus three spaces, then the bar.
                if (_justifications[i])
                    data += $"{columnHeader.PadRight(columnLengths[i] + Settings.Padding)}{Settings.FieldDelimiter}";

                else
                    data += $"{columnHeader.PadLeft(columnLengths[i] + Settings.Padding)}{Settings.FieldDelimiter}";

                i++;
            }
            // Lines end with a bare \n on every platform.
            data += "\n";

            // The underline counts widths and padding but not the delimiters. With a one-character
            // delimiter it is therefore one character per column shorter than each row.
            int lineLength = columnLengths.Sum() + Settings.Padding * _columnHeaderCount;
            data += $"{new String('_', lineLength)}\n";

            foreach (var row in Rows)
            {
                i = 0;
                foreach (var rowData in row)
                {
                    if (_justifications[i])
                        data += $"{rowData.PadRight(columnLengths[i] + Settings.Padding)}{Settings.FieldDelimiter}";

                    else
                        data += $"{rowData.PadLeft(columnLengths[i] + Settings.Padding)}{Settings.FieldDelimiter}";

                    i++;
                }
                data += "\n";
            }

            return data;
        }
    }

    public class TextTableSettings
    {
        public string FieldDelimiter { get; set; }
        public string RowDelimiter { get; set; }
        public int Padding { get; set; }
        public int MaxWidth { get; set; }

        /// <summary>
        /// The defaults are a bar between fields, a dash as row delimiter, 2 characters of padding
        /// and a width of 120. ToString reads only FieldDelimiter and Padding.
        /// </summary>
        public TextTableSettings(string fieldDelimiter = "|", string rowDelimiter = "-", int padding = 2, int maxWidth = 120)
        {
            FieldDelimiter = fieldDelimiter;
            RowDelimiter = rowDelimiter;
            Padding = padding;
            MaxWidth = maxWidth;
        }
    }
}
