using System;
using System.Data.SqlClient;

namespace DPMS.Business.Utilities
{
    /// <summary>
    /// The purpose of this class is to abstract out the concept of a
    /// BarCode from the implementation of how the printer works so
    /// when a bar code design changes it can be rewritten in one place
    /// </summary>
    public class BarCodeInfo
    {
        /// <summary>
        /// Value is the full barcode text as given or as built; it is never re-read or reformatted.
        /// </summary>
        private readonly string _Value;
        private readonly int _PatientID;
        public string Value
        {
            get => _Value;
        }
        public int PatientID
        {
            get => _PatientID;
        }
        public int Version { get; private set; }
        private BarCodeInfo(string value, int patientID, int version)
        {
            _Value = value;
            _PatientID = patientID;
            Version = version;
        }

        /// <summary>
        /// Parses a scanned barcode. The first two characters select the layout, so every new
        /// layout needs its own case here and its own parser.
        /// </summary>
        public static BarCodeInfo BarCode(string value)
        {
            // Guards the two-character Substring below, which would otherwise throw
            // ArgumentOutOfRangeException.
            if (value.Length < 2)
                throw new ArgumentException("Value must be at least 2 digits.");
            var version = value.Substring(0, 2);
            switch (version)
            {
                case "01": //No case 0 as 0 is a legacy version of ePost (paper)
                    return BarCodev01(value);
                default:
                    throw new ArgumentException("Unsupported version :" + version);
            }
        }

        /// <summary>
        /// Version 1 layout: 13 numeric characters, with the patient ID in the seven characters
        /// starting at index 5. For example, "0100000012349" gives patient 1234.
        /// </summary>
        private static BarCodeInfo BarCodev01(string value)
        {
            if (value.Length != 13)
                throw new ArgumentException("Value must be 13 digits.");
            // This is only a numeric check. The parsed number is discarded, and the ID is read
            // from the text below.
            if (!double.TryParse(value, out double value2))
                throw new ArgumentException("All 13 digits must be numeric 0-9");
            var patientID = int.Parse(value.Substring(5, 7));
            return new BarCodeInfo(value, patientID, 1);
        }
        //Creates the code
        public static BarCodeInfo BarCodev01(int PatientID)
        {
            // Writes "01", then "000", then the patient ID left-padded with zeros to seven digits.
            // An ID of 1234 gives "01" + "000" + "0001234".
            return new BarCodeInfo(String.Format("{0}000{1}", "01", PatientID.ToString().PadLeft(7, '0')), PatientID, 1);
        }
    }
}
