/*
 * Holds one read-only row of an AR transaction joined with patient name, payment type description
 * and auto-draft details, filled once from a SafeDataReader by the internal reader constructor.
 * Map first calls OnMapping, which reads NonFinAmt, then copies each remaining column into its
 * backing field, and the properties only return those fields. ProcessStatus is the one value that
 * can change after loading, and its setter raises a property change notification. The int
 * constructor sets only the transaction number and leaves every other value at its default.
 */
using Csla;
using Csla.Data;
using System;
using System.ComponentModel;
using System.Text;

namespace DPMS.Business.Financial
{
    [Serializable]
    public class TARGetAutoDraftInfo : ReadOnlyBase<TARGetAutoDraftInfo>, INotifyPropertyChanged
    {
        /// <summary>
        /// Filled by OnMapping before the other columns are read; publicly settable, unlike the
        /// rest.
        /// </summary>
        public decimal NonFinAmt { get; set; }

        private string _ProcessStatus;
        public string ProcessStatus
        {
            get { return _ProcessStatus; }
            // Raises a change notification so listeners see a status set after loading; Map writes
            // the field directly and raises none.
            set { _ProcessStatus = value; OnPropertyChanged("ProcessStatus"); }
        }

        /// <summary>
        /// Copies the reader's current row into the fields, so the caller must have moved the
        /// reader to a row first. SafeDataReader returns empty strings, zero or a minimum date for
        /// database nulls, so only AutoDraftType keeps a null.
        /// </summary>
        private void Map(Csla.Data.SafeDataReader reader)
        {
            bool cancel = false;
            // OnMapping leaves cancel false, so mapping always continues after NonFinAmt is read.
            OnMapping(reader, ref cancel);
            if (cancel)
            {
                return;
            }

            _aRTransNumber = reader.GetInt32("ARTransNumber");
            _aRPatsNumber = reader.GetInt32("ARPatsNumber");
            _aRSystemDate = reader.GetDateTime("ARSystemDate");
            _aRRecordDate = reader.GetDateTime("ARRecordDate");
            _aRUserID = reader.GetString("ARUserID");
            _aRCode = reader.GetInt32("ARCode");
            _aRType = reader.GetInt32("ARType");
            _aRAmount = reader.GetDecimal("ARAmount");
            _dtmodfd = reader.GetDateTime("dtmodfd");
            _aRAuxRef1 = reader.GetInt32("ARAuxRef1");
            _note = reader.GetString("Note");
            _color = reader.GetInt32("Color");
            _aRReference = reader.GetString("ARReference");
            _officeID = reader.GetInt32("OfficeID");
            _patsLastName = reader.GetString("PatsLastName");
            _patsFirstName = reader.GetString("PatsFirstName");
            _payTypeDesc = reader.GetString("PayTypeDesc");
            _patsNumber = reader.GetInt32("PatsNumber");
            // Checked for null explicitly so a missing auto-draft type stays null rather than
            // becoming 0.
            _autoDraftType = !reader.IsDBNull("AutoDraftType") ? reader.GetByte("AutoDraftType"): (byte?)null;
            _autoDraftDetailNumber = reader.GetInt32("AutoDraftDetailNumber");

            // Any exception from reading ProcessStatus is swallowed, so a result set without that
            // column still maps and the status stays null.
            try
            {
                _ProcessStatus = reader.GetString("ProcessStatus");
            }
            catch (Exception)
            {


            }

        }

        #region Factory

        private TARGetAutoDraftInfo() {}

        internal TARGetAutoDraftInfo(int aRTransNumber)
        {
            this._aRTransNumber = aRTransNumber;
        }

        /// <summary>
        /// Used when building from query results; Map reads only the reader's current row, so one
        /// instance is made per row.
        /// </summary>
        internal TARGetAutoDraftInfo(Csla.Data.SafeDataReader reader)
        {
                Map(reader);            	
        }
        #endregion //Factory



        /// <summary>
        /// Backing fields set only by Map or the int constructor; no property writes them.
        /// </summary>
        private int _aRTransNumber;
        private bool _aRPosted;
        private int _aRPatsNumber;
        private System.DateTime _aRSystemDate;
        private System.DateTime _aRRecordDate;
        private string _aRUserID;
        private int _aRCode;
        private int _aRType;
        private decimal _aRAmount;
        private System.DateTime _dtmodfd;
        private int _aRAuxRef1;
        private string _note;
        private int _color;
        private string _aRReference;
        private int _officeID;
        private string _patsLastName;
        private string _patsFirstName;
        private string _payTypeDesc;
        private int _patsNumber;
        private Nullable<byte> _autoDraftType;
        private int _autoDraftDetailNumber;

        #region Properties

        /// <summary>
        /// Marks ARTransNumber as the key for data-binding tools.
        /// </summary>
        [DataObjectField(true)]
        public int ARTransNumber
        {
            get
            {
                return _aRTransNumber;
            }
        }

        public bool ARPosted
        {
            get
            {
                return _aRPosted;
            }
        }

        public int ARPatsNumber
        {
            get
            {
                return _aRPatsNumber;
            }
        }

        public System.DateTime ARSystemDate
        {
            get
            {
                return _aRSystemDate;
            }
        }

        public System.DateTime ARRecordDate
        {
            get
            {
                return _aRRecordDate;
            }
        }

        public string ARUserID
        {
            get
            {
                return _aRUserID;
            }
        }

        public int ARCode
        {
            get
            {
                return _aRCode;
            }
        }

        public int ARType
        {
            get
            {
                return _aRType;
            }
        }

        public decimal ARAmount
        {
            get
            {
                return _aRAmount;
            }
        }

        public DateTime Dtmodfd
        {
            get
            {
                return _dtmodfd;
            }
        }

        public int ARAuxRef1
        {
            get
            {
                return _aRAuxRef1;
            }
        }

        public string Note
        {
            get
            {
                return _note;
            }
        }

        public int Color
        {
            get
            {
                return _color;
            }
        }

        public string ARReference
        {
            get
            {
                return _aRReference;
            }
        }

        public int OfficeID
        {
            get
            {
                return _officeID;
            }
        }

        public string PatsLastName
        {
            get
            {
                return _patsLastName;
            }
        }

        public string PatsFirstName
        {
            get
            {
                return _patsFirstName;
            }
        }

        public string PayTypeDesc
        {
            get
            {
                return _payTypeDesc;
            }
        }

        public int PatsNumber
        {
            get
            {
                return _patsNumber;
            }
        }

        public Nullable<byte> AutoDraftType
        {
            get
            {
                return _autoDraftType;
            }
        }

        public int AutoDraftDetailNumber
        {
            get
            {
                return _autoDraftDetailNumber;
            }
        }
        #endregion


        /// <summary>
        /// Runs first in Map; NonFinAmt is read outside any try block, so every reader passed in
        /// must supply that column.
        /// </summary>
        private void OnMapping(Csla.Data.SafeDataReader reader, ref bool cancel)
        {
            NonFinAmt = reader.GetDecimal("NonFinAmt");
        }
    }
}
