/*
 * Holds one stored payment record for a practice as read/write properties: several integer ids, a
 * card data string, zip code, expiry and holder name. Only two members add behavior. The
 * CardHolder setter turns null into an empty string. MaskedCC builds a display string from
 * CardData on every read and does not store it.
 */
namespace DPMS.Business.PaymentGateway
{
    public class PaymentGatewayData
    {
        private int _IDN;
        private int _PracticeID;
        private int _LinkID;
        private string _CardData;
        private int _RespID;
        private int _DataKeyID;
        private string _ZipCode;
        private string _ExpiryDate;
        private string _CardHolder;

        public int IDN
        {
            get
            {
                return _IDN;
            }
            set
            {
                _IDN = value;
            }
        }

        public int PracticeID
        {
            get
            {
                return _PracticeID;
            }
            set
            {
                _PracticeID = value;
            }
        }

        public int LinkID
        {
            get
            {
                return _LinkID;
            }
            set
            {
                _LinkID = value;
            }
        }

        public string CardData
        {
            get
            {
                return _CardData;
            }
            set
            {
                _CardData = value;
            }
        }

        public int RespID
        {
            get
            {
                return _RespID;
            }
            set
            {
                _RespID = value;
            }
        }

        public int DataKeyID
        {
            get
            {
                return _DataKeyID;
            }
            set
            {
                _DataKeyID = value;
            }
        }

        public string ZipCode
        {
            get
            {
                return _ZipCode;
            }
            set
            {
                _ZipCode = value;
            }
        }

        public string ExpiryDate
        {
            get
            {
                return _ExpiryDate;
            }
            set
            {
                _ExpiryDate = value;
            }
        }

        public string CardHolder
        {
            get
            {
                return _CardHolder;
            }
            set
            {
                // Null is stored as an empty string, so once set, the getter never returns null;
                // any other value, including whitespace, is kept as given.
                if(value == null)
                {
                    _CardHolder = "";
                    return;
                }
                _CardHolder = value;
            }
        }

        /// <summary>
        /// Built from CardData on each read: the first two characters, four asterisks, then the
        /// last four, so "ABCDEFGH" gives "AB****EFGH". With exactly four characters the ends
        /// overlap, so "WXYZ" gives "WX****WXYZ". Null, empty, whitespace-only or shorter data
        /// gives an empty string.
        /// </summary>
        public string MaskedCC
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(CardData))
                {
                    if (CardData.Length >= 4)
                        return $"{CardData.Substring(0, 2)}****{CardData.Substring(CardData.Length - 4, 4)}";
                    else
                        return string.Empty;
                }

                return string.Empty;
            }
        }
    }
}
