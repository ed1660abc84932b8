/*
 * Builds Request objects for each kind of card operation, so callers pass plain arguments and get
 * a request ready for PaymentGatewayService. Every builder stamps the local
 * Environment.MachineName, the configured System value, the office id, the entity token and
 * location, and the three invoice fields. Keyed builders carry the raw card number, swipe builders
 * carry the track data and parse it only to fill the account fragments, and token builders carry a
 * stored token with an explicit card type. The obsolete overloads take patientId as a required
 * third argument and forward it to overloads where it is an optional last parameter.
 */
using System;

namespace Pritavik.Lib.PaymentGateway
{

    
    public class RequestFactoryService : IRequestFactoryService
    {
        /// <summary>
        /// Used only by the swipe builders, to pull the card number out of track data.
        /// </summary>
        private readonly ICreditCardService _creditCardService;
        /// <summary>
        /// Source of the System value copied into every request.
        /// </summary>
        private readonly ISomeSystemSettings _systemSettings;

        public RequestFactoryService(ICreditCardService creditCardService, ISomeSystemSettings systemSettings)
        {
            _creditCardService = creditCardService;
            _systemSettings = systemSettings;
        }


        /// <summary>
        /// Forwards to the newer overload; the int patientId becomes a non-null int? there, so 0 is
        /// forwarded as 0, not as null.
        /// </summary>
        [Obsolete("Use overload with optional patientId", false)]
        public Request Credit_Keyed(int osiId, Guid token, int patientId, string ccNumber, decimal amount, string invoice1, string invoice2, string invoice3, string cardHolder, string ccv, string expiryDate, string zipCode, string address, int locationId)
        {
            return Credit_Keyed(osiId, token, ccNumber, amount, invoice1, invoice2, invoice3, cardHolder, ccv, expiryDate, zipCode, address, locationId, patientId);
        }

        /// <summary>
        /// Refund by keyed card number. No TrackData is set, so IsSwipe is false, and because
        /// CardType is left null DeriveRequestProperties derives it from CreditCardNumber during
        /// processing. AcctNum1 and AcctNum2 hold Left(2) and Right(4) of the number, and
        /// ExpiryDate is reduced to Left(2) plus Right(2) of the input.
        /// </summary>
        public Request Credit_Keyed(int osiId, Guid token, string ccNumber, decimal amount, string invoice1, 
            string invoice2, string invoice3, string cardHolder, string ccv, string expiryDate, string zipCode, 
            string address, int locationId, int? patientId = null)
        {
            return new Request
            {
                AcctNum1 = ccNumber.Left(2),
                AcctNum2 = ccNumber.Right(4),
                Address1 = address,
                Amount = amount,
                CardHolder = cardHolder,
                CCV = ccv,
                Clover_EntityToken = token,
                Clover_LocationId = locationId,
                CreditCardNumber = ccNumber,
                ExpiryDate = expiryDate.Left(2) + expiryDate.Right(2),
                Invoice = invoice1,
                Invoice2 = invoice2,
                Invoice3 = invoice3,
                MachineName = Environment.MachineName,
                OfficeId = osiId,
                PatientId = patientId,
                RequestType = CloverRequestTypeEnum.Credit,
                System = _systemSettings.System,
                ZipCode = zipCode
            };
        }


        /// <summary>
        /// Same forwarding as the obsolete Credit_Keyed overload.
        /// </summary>
        [Obsolete("Use overload with optional patientId", false)]
        public Request Sale_Keyed(int osiId, Guid token, int patientId, string ccNumber, 
            decimal amount, string invoice1, string invoice2, string invoice3, string cardHolder, 
            string ccv, string expiryDate, string zipCode, string address, int locationId)
        {
            return Sale_Keyed(osiId, token, ccNumber, amount, invoice1, invoice2, invoice3, cardHolder, ccv, expiryDate, zipCode, address, locationId, patientId);
        }

        /// <summary>
        /// Identical to the keyed refund except that RequestType is Sale; MachineName and OfficeId
        /// set here are, with Amount, the inputs PaymentGatewayHashService.HashKey uses.
        /// </summary>
        public Request Sale_Keyed(int osiId, Guid token, string ccNumber, decimal amount, string invoice1,
            string invoice2, string invoice3, string cardHolder, string ccv, string expiryDate, string zipCode,
            string address, int locationId, int? patientId = null)
        {
            return new Request
            {
                AcctNum1 = ccNumber.Left(2),
                AcctNum2 = ccNumber.Right(4),
                Address1 = address,
                Amount = amount,
                CardHolder = cardHolder,
                CCV = ccv,
                Clover_EntityToken = token,
                Clover_LocationId = locationId,
                CreditCardNumber = ccNumber,
                ExpiryDate = expiryDate.Left(2) + expiryDate.Right(2),
                Invoice = invoice1,
                Invoice2 = invoice2,
                Invoice3 = invoice3,
                MachineName = Environment.MachineName,
                OfficeId = osiId,
                PatientId = patientId,
                RequestType = CloverRequestTypeEnum.Sale,
                System = _systemSettings.System,
                ZipCode = zipCode
            };
        }

        /// <summary>
        /// Tokenize from a swipe. Amount is left null because IsValid rejects a Tokenize request
        /// that has one. CreditCardNumber itself is not set; processing parses TrackData again to
        /// fill it.
        /// </summary>
        public Request SavePaymentData_Swipe(int osiId, Guid token, string trackData, string invoice1,
            string invoice2, string invoice3, int locationId)
        {
            // Parsed here only for the account fragments; a parse failure is not caught in this
            // class, so it reaches the caller rather than being logged as in
            // DeriveRequestProperties.
            var ccNumber = _creditCardService.ParseTrackData(trackData).CreditCardNumber;

            return new Request
            {
                AcctNum1 = ccNumber.Left(2),
                AcctNum2 = ccNumber.Right(4),
                Clover_EntityToken = token,
                Clover_LocationId = locationId,
                Invoice = invoice1,
                Invoice2 = invoice2,
                Invoice3 = invoice3,
                MachineName = Environment.MachineName,
                OfficeId = osiId,
                RequestType = CloverRequestTypeEnum.Tokenize,
                System = _systemSettings.System,
                TrackData = trackData
            };
        }

        /// <summary>
        /// Tokenize with a keyed number: no Amount for the same validation reason, no PatientId
        /// since this builder takes none, and CardType is left for DeriveRequestProperties to
        /// derive.
        /// </summary>
        public Request SavePaymentData_Keyed(int osiId, Guid token, string ccNumber, string invoice1, string invoice2,
            string invoice3, string cardHolder, string ccv, string expiryDate, string zipCode, string address, 
            int locationId)
        {
            return new Request
            {
                AcctNum1 = ccNumber.Left(2),
                AcctNum2 = ccNumber.Right(4),
                Address1 = address,
                CardHolder = cardHolder,
                CCV = ccv,
                Clover_EntityToken = token,
                Clover_LocationId = locationId,
                CreditCardNumber = ccNumber,
                ExpiryDate = expiryDate.Left(2) + expiryDate.Right(2),
                Invoice = invoice1,
                Invoice2 = invoice2,
                Invoice3 = invoice3,
                MachineName = Environment.MachineName,
                OfficeId = osiId,
                RequestType = CloverRequestTypeEnum.Tokenize,
                System = _systemSettings.System,
                ZipCode = zipCode
            };
        }


        /// <summary>
        /// Obsolete forwarding overload, as for Credit_Keyed.
        /// </summary>
        [Obsolete("Use overload with optional patientId", false)]
        public Request Credit_Swipe(int osiId, Guid token, int patientId, string trackData, 
            decimal amount, string invoice1, string invoice2, string invoice3, int locationId)
        {
            return Credit_Swipe(osiId, token, trackData, amount, invoice1, invoice2, invoice3, locationId, patientId);
        }

        /// <summary>
        /// Refund by swipe. Only TrackData identifies the card; holder, expiry, number and card
        /// type are filled from it by DeriveRequestProperties, which also replaces TrackData with
        /// Track1.
        /// </summary>
        public Request Credit_Swipe(int osiId, Guid token, string trackData,
            decimal amount, string invoice1, string invoice2, string invoice3, int locationId, int? patientId = null)
        {
            var ccNumber = _creditCardService.ParseTrackData(trackData).CreditCardNumber;

            return new Request
            {
                AcctNum1 = ccNumber.Left(2),
                AcctNum2 = ccNumber.Right(4),
                Amount = amount,
                Clover_EntityToken = token,
                Clover_LocationId = locationId,
                Invoice = invoice1,
                Invoice2 = invoice2,
                Invoice3 = invoice3,
                MachineName = Environment.MachineName,
                OfficeId = osiId,
                PatientId = patientId,
                RequestType = CloverRequestTypeEnum.Credit,
                System = _systemSettings.System,
                TrackData = trackData
            };
        }


        /// <summary>
        /// Obsolete forwarding overload, as for Credit_Keyed.
        /// </summary>
        [Obsolete("Use overload with optional patientId", false)]
        public Request Sale_Swipe(int osiId, Guid token, int patientId, string trackData, 
            decimal amount, string invoice1, string invoice2, string invoice3, int locationId)
        {
            return Sale_Swipe(osiId, token, trackData, amount, invoice1, invoice2, invoice3, locationId, patientId);
        }

        /// <summary>
        /// Same as Credit_Swipe except that RequestType is Sale.
        /// </summary>
        public Request Sale_Swipe(int osiId, Guid token, string trackData, decimal amount, string invoice1, 
            string invoice2, string invoice3, int locationId, int? patientId = null)
        {
            var ccNumber = _creditCardService.ParseTrackData(trackData).CreditCardNumber;

            return new Request
            {
                AcctNum1 = ccNumber.Left(2),
                AcctNum2 = ccNumber.Right(4),
                Amount = amount,
                Clover_EntityToken = token,
                Clover_LocationId = locationId,
                Invoice = invoice1,
                Invoice2 = invoice2,
                Invoice3 = invoice3,
                MachineName = Environment.MachineName,
                OfficeId = osiId,
                PatientId = patientId,
                RequestType = CloverRequestTypeEnum.Sale,
                System = _systemSettings.System,
                TrackData = trackData
            };
        }

        /// <summary>
        /// Obsolete forwarding overload, as for Credit_Keyed.
        /// </summary>
        [Obsolete("Use overload with optional patientId", false)]
        public Request Void(int osiId, Guid token, int patientId, string authCode, string transId,
            CardType cardType, decimal amount, string invoice1, string invoice2, string invoice3, int locationId)
        {
            return Void(osiId, token, authCode, transId, cardType, amount, invoice1, invoice2, invoice3, locationId, patientId);
        }

        /// <summary>
        /// Void of an earlier transaction, identified by its authCode and transId. No card number,
        /// track or token is set, so ProcessRequest adds no MaskedCC of its own; the card type is
        /// passed explicitly and, being non-null, is not re-derived.
        /// </summary>
        public Request Void(int osiId, Guid token, string authCode, string transId,
            CardType cardType, decimal amount, string invoice1, string invoice2, string invoice3, int locationId,
            int? patientId = null)
        {

            return new Request
            {
                Amount = amount,
                AuthCode = authCode,
                CardType = cardType,
                Clover_EntityToken = token,
                Clover_LocationId = locationId,
                Invoice = invoice1,
                Invoice2 = invoice2,
                Invoice3 = invoice3,
                MachineName = Environment.MachineName,
                OfficeId = osiId,
                PatientId = patientId,
                RequestType = CloverRequestTypeEnum.Void,
                System = _systemSettings.System,
                TransId = transId
            };
        }


        /// <summary>
        /// Obsolete forwarding overload, as for Credit_Keyed.
        /// </summary>
        [Obsolete("Use overload with optional patientId", false)]
        public Request Credit_Token(int osiId, Guid token, int patientId, string transarmorToken, decimal amount, string invoice1, string invoice2,
            string invoice3, string cardHolder, string expiryDate, CardType cardType, int locationId)
        {
            return Credit_Token(osiId, token, transarmorToken, amount, invoice1, invoice2, invoice3, cardHolder, expiryDate, cardType, locationId, patientId);
        }

        /// <summary>
        /// Refund against a stored TransarmorToken instead of a card number. CardType must be
        /// supplied because IsValid rejects a token request whose type is Invalid; it is never
        /// re-derived since the request is not a swipe and the type is non-null. AcctNum2 comes
        /// from the token's Right(4) and AcctNum1 stays null.
        /// </summary>
        public Request Credit_Token(int osiId, Guid token, string transarmorToken, decimal amount, string invoice1, string invoice2,
            string invoice3, string cardHolder, string expiryDate, CardType cardType, int locationId, int? patientId = null)
        {

            return new Request
            {
                AcctNum2 = transarmorToken.Right(4),
                Amount = amount,
                CardHolder = cardHolder,
                CardType = cardType,
                Clover_EntityToken = token,
                Clover_LocationId = locationId,
                ExpiryDate = expiryDate.Left(2) + expiryDate.Right(2),
                Invoice = invoice1,
                Invoice2 = invoice2,
                Invoice3 = invoice3,
                MachineName = Environment.MachineName,
                OfficeId = osiId,
                PatientId = patientId,
                RequestType = CloverRequestTypeEnum.Credit,
                System = _systemSettings.System,
                TransarmorToken = transarmorToken
            };
        }


        /// <summary>
        /// Obsolete forwarding overload, as for Credit_Keyed.
        /// </summary>
        [Obsolete("Use overload with optional patientId", false)]
        public Request Sale_Token(int osiId, Guid token, int patientId, string transarmorToken, decimal amount, string invoice1, string invoice2,
            string invoice3, string cardHolder, string expiryDate, CardType cardType, int locationId)
        {
            return Sale_Token(osiId, token, transarmorToken, amount, invoice1, invoice2,
            invoice3, cardHolder, expiryDate, cardType, locationId, patientId);
        }

        /// <summary>
        /// Token sale with the same fields as Credit_Token; only RequestType differs.
        /// </summary>
        public Request Sale_Token(int osiId, Guid token, string transarmorToken, decimal amount, string invoice1, string invoice2,
            string invoice3, string cardHolder, string expiryDate, CardType cardType, int locationId, int? patientId = null)
        {
            return new Request
            {
                AcctNum2 = transarmorToken.Right(4),
                Amount = amount,
                CardHolder = cardHolder,
                CardType = cardType,
                Clover_EntityToken = token,
                Clover_LocationId = locationId,
                ExpiryDate = expiryDate.Left(2) + expiryDate.Right(2),
                Invoice = invoice1,
                Invoice2 = invoice2,
                Invoice3 = invoice3,
                MachineName = Environment.MachineName,
                OfficeId = osiId,
                PatientId = patientId,
                RequestType = CloverRequestTypeEnum.Sale,
                System = _systemSettings.System,
                TransarmorToken = transarmorToken
            };
        }
    }
}
