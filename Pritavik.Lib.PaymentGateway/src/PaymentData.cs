/*
 * Holds one saved payment-data row and can be filled straight from a data reader;
 * PaymentDataService creates, reads and writes these objects.
 */
using System;
using System.Data;

namespace Pritavik.Lib.PaymentGateway
{
    public class PaymentData
    {
 
        public int IDN { get; set; }
        public int PracticeID { get; set; }
        public int LinkID { get; set; }
        public string CardData { get; set; }
        public DateTime? DateAdded { get; set; }
        public int RespID { get; set; }
        public string CardHolder { get; set; }
        public string ZipCode { get; set; }
        public string ExpiryDate { get; set; }

        /// <summary>
        /// Computed on every read from CardData and never stored: a blank value or one shorter than
        /// four characters gives an empty string, otherwise four asterisks precede
        /// CardData.Right(4).
        /// </summary>
        public string MaskedCC
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(CardData) && CardData.Length >= 4)
                {
                    return "****" + CardData.Right(4);
                }
                return string.Empty;
                
            }
        }

        public PaymentData()
        { }

        /// <summary>
        /// Columns are read by name, so the reader's current row must expose all nine names used
        /// here; PaymentDataService.Get calls this only after a successful Read.
        /// </summary>
        public PaymentData(IDataReader dr)
        {
            IDN = dr.GetOInt("IDN");
            PracticeID = dr.GetOInt("PracticeID");
            LinkID = dr.GetOInt("LinkID");
            CardData = dr.GetOString("CardData");
            RespID = dr.GetOInt("RespID");
            ZipCode = dr.GetOString("ZipCode");
            ExpiryDate = dr.GetOString("ExpiryDate");
            CardHolder = dr.GetOString("CardHolder");
            DateAdded = dr.GetODateTime("DateAdded");
        }
    }
}
