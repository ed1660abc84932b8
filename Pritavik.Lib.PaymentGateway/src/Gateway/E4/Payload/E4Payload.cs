/*
 * Builds one request payload for the E4 gateway as a dynamic ExpandoObject, adding only the fields
 * a request actually carries. LoadPayload is the main entry: it sets the transaction type and
 * amount, then fills either the void fields or the reference number, token and swiped or keyed
 * card data. The other setters write into the same shared _payload, so a later call overwrites any
 * field an earlier one set. GetDynamicPayload hands the finished object to the caller.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace Pritavik.Lib.PaymentGateway.Gateway.E4.Payload
{
    public class E4Payload
    {
        /// <summary>
        /// An ExpandoObject only has a member once it has been assigned, so reading a field that
        /// was never set throws a RuntimeBinderException.
        /// </summary>
        private dynamic _payload;
        private readonly ICreditCardService _ccService;

        /// <summary>
        /// SetType looks up the two-digit transaction codes here, and a key missing from this table
        /// would throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<E4PayloadRequestTypes, string> E4TransactionTypeToString =
            new Dictionary<E4PayloadRequestTypes, string>
            {
                {E4PayloadRequestTypes.Purchase, "00"},
                {E4PayloadRequestTypes.Refund, "04"},
                {E4PayloadRequestTypes.PreAuthorizationOnly, "05"},
                {E4PayloadRequestTypes.Void, "13"},
                {E4PayloadRequestTypes.Tagged_Void, "33"}// This will just need to be added to future payloads              
            };

        /**
         * Constructor
         */
        public E4Payload(ICreditCardService ccService)
        {
            _ccService = ccService;
            // Each instance starts empty and builds up the fields for a single request.
            _payload = new ExpandoObject();
        }

        /**
         * LoadPayload
         * <p>
         * Loads the payload from the request
         * @param request
         * @returns void
         */
        public void LoadPayload(Request request)
        {
            // A request type that SetType's switch does not list leaves Transaction_Type unset.
            SetType(request.RequestType);

            // For tokenization, don't set the amount
            if (request.RequestType != CloverRequestTypeEnum.Tokenize) SetAmount((decimal)request.Amount);

            // A void returns early with only the type, amount, authorization number and
            // transaction tag, so it never gets a reference number, token or card data.
            if (request.RequestType == CloverRequestTypeEnum.Void)
            {
                _payload.Authorization_Num = request.AuthCode;
                _payload.Transaction_Tag = request.TransId;
                return;
            }

            SetReferenceNo(request.Id);

            // The token is sent only when it is non-blank, and it can sit beside swiped or keyed
            // card data.
            if (!String.IsNullOrWhiteSpace(request.TransarmorToken))
                _payload.TransarmorToken = request.TransarmorToken;

            // IS SWIPE
            if (request.IsSwipe)
            {
                // A swipe sends both tracks and skips the keyed fields, so it gets no card number,
                // CVV, zip code or address.
                _payload.Track1 = request.TrackData;
                _payload.Track2 = request.TrackData2;
            }
            else
            {
                // When the card number is empty the Card_Number field is left out entirely.
                if (!String.IsNullOrEmpty(request.CreditCardNumber))
                {
                    _payload.Card_Number = request.CreditCardNumber;
                }

                _payload.CardHoldersName = request.CardHolder;
                // A null card type falls back to the Invalid description, so CardType is always
                // set on a keyed request.
                _payload.CardType = request.CardType?.GetDescription() ?? CardType.Invalid.GetDescription();
                _payload.Expiry_Date = request.ExpiryDate;


                // The zip code goes into its own field and is also passed to SetAddress below.
                if (!String.IsNullOrWhiteSpace(request.ZipCode)) _payload.ZipCode = request.ZipCode;
                // Set CVV if not empty
                if (!String.IsNullOrEmpty(request.CCV))
                {
                    // The presence indicator 1 is set only together with the CVV code itself.
                    _payload.CVD_Presence_Ind = 1;
                    _payload.CVDCode = request.CCV;
                }
                
                // Set Address
                if (!String.IsNullOrWhiteSpace(request.Address1)) 
                    SetAddress(request.Address1, request.ZipCode);
            }
        }

        /**
         * SetAmount
         * Sets the amount, formats using 0.00 
         * @:param decimal amount
         * @returns void
         */
        public void SetAmount(decimal amount)
        {
            // The amount is always sent with two decimals, e.g. 12.5 becomes "12.50". The
            // separator is always a dot.
            _payload.DollarAmount = amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }

        /** GETTERS AND SETTERS */
        public string Authorization_Num
        {
            // The getter throws if no authorization number has been assigned yet.
            get => _payload.Authorization_Num;
            set => _payload.Authorization_Num = value;
        }

        /**  For smile link requires */
        public void SetReferenceNo(int referenceNo)
        {
            // The reference number is sent as text, so 42 becomes "42".
            _payload.Reference_No = referenceNo.ToString();
        }

        public object GetDynamicPayload()
        {
            return _payload;
        }

        /**
         * SetAddress
         * Sets the address fields for the payment processing request
         * @param Address1
         * @param zipCode
         */
        public void SetAddress(string address1, string zipCode)
        {
            // Only address1 and zipCode carry data and the other fields are empty strings, and
            // LoadPayload checks only Address1, so zipCode may be null or blank here.
            dynamic obj = new {
                address1 = address1,
                address2 = "",
                address3 = "",
                city = "",
                zipCode = zipCode,
                stateCode = "",
                county = "",
                country = ""
            };
            
            _payload.Address = obj;
        }

        /**
         * SetToken
         * Sets the fields for token payment processing on the given payload
         * @param payload
         * @param cardType
         * @param string token
         * @param string cardHolder
         * @param string expDate
         * @returns void
         */
        public void SetToken(dynamic payload, CardType cardType, string token, string cardHolder, string expDate)
        {
            // SetType writes Transaction_Type to this instance's own payload, while the token
            // fields go to the payload argument, so passing the result of GetDynamicPayload keeps
            // all of them in one object.
            SetType(CloverRequestTypeEnum.Sale);
            
            payload.TransarmorToken = token;
            payload.CardHoldersName = cardHolder;
            payload.Expiry_Date = expDate;
        }

        public void SetVoid(string transId, string amount, string authCode)
        {
            SetType(CloverRequestTypeEnum.Void);
            _payload.Transaction_Tag = transId;
            // The amount string is stored as given and skips SetAmount's formatting, so the caller
            // must pass a value such as "12.50".
            _payload.DollarAmount = amount;
            _payload.Authorization_Num = authCode;
        }

        /** For Ecom requires */
        public string ExactID
        {
            // This property is write-only, and the same holds for Password.
            set => _payload.ExactID = value;
        }

        public string Password
        {
            set => _payload.Password = value;
        }


        /**
         * SetEcommerceFlag
         * Sets the ecommerce flag based on the system, the request subject and the request type
         * @param type
         * @param string system
         * @param subject
         * @returns void
         */
        public void SetEcommerceFlag(CloverRequestTypeEnum type, string system, RequestSubject subject)
        {
            // The checks run in order and the first match wins, and names are compared
            // case-insensitively through ToUpper. A null system throws NullReferenceException. For
            // example, SMILELINK with PaymentRequest and Sale gives "R", while SMILELINK with
            // PaymentRequest and Credit falls through every check to "1".
            if (system.ToUpper() == SystemTypeEnum.SMILELINK.ToString().ToUpper() 
                && subject == RequestSubject.PaymentRequest
                && type == CloverRequestTypeEnum.Sale)
            {
                _payload.Ecommerce_Flag = "R";
                return;
            }

            // Tokenized Payments are Retail
            if (system.ToUpper() == SystemTypeEnum.TOKENIZED.ToString().ToUpper()
                && subject == RequestSubject.PaymentRequest)
            {
                _payload.Ecommerce_Flag = "R";
                return;
            }
            
            if (system.ToUpper() == SystemTypeEnum.SMILELINK.ToString().ToUpper() && 
                subject == RequestSubject.ProcessPaymentDataRequest &&
                type == CloverRequestTypeEnum.Sale)
            {
                _payload.Ecommerce_Flag = "2";
                return;
            }

            // Auto-payment systems get "2" whatever the subject or type.
            if (system.ToUpper() == SystemTypeEnum.AUTO_PAYMENT_TKN.ToString().ToUpper() ||
                system.ToUpper() == SystemTypeEnum.AUTO_DRAFT.ToString().ToUpper())
            {
                _payload.Ecommerce_Flag = "2";
                return;
            }

            // Every case not matched above gets "1".
            _payload.Ecommerce_Flag = "1";
        }

        public void SetType(CloverRequestTypeEnum type)
        {
            // Sale maps to "00", Credit to "04", Void to "33" and Tokenize to "05". Any other type
            // leaves the existing Transaction_Type as it is.
            switch (type)
            {
                case CloverRequestTypeEnum.Sale:
                    _payload.Transaction_Type = E4TransactionTypeToString[E4PayloadRequestTypes.Purchase];
                    return;
                case CloverRequestTypeEnum.Credit:
                    _payload.Transaction_Type = E4TransactionTypeToString[E4PayloadRequestTypes.Refund];
                    return;
                case CloverRequestTypeEnum.Void:
                    _payload.Transaction_Type = E4TransactionTypeToString[E4PayloadRequestTypes.Tagged_Void];
                    return;
                case CloverRequestTypeEnum.Tokenize:
                    _payload.Transaction_Type = E4TransactionTypeToString[E4PayloadRequestTypes.PreAuthorizationOnly];
                    return;
            }
        }
    }
}
