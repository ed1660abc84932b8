/*
 * Sends card sales, refunds, voids, card-saving and token sales to a payment gateway and records
 * the outcomes as ledger TAR entries. Most card operations go through Process, which first saves a
 * CreditCardAttempt, builds the request with the attempt ID, and stores the request as XML with
 * the card data blanked. It then restores the card data, posts the request through Send, turns the
 * response into a display message and a TAR, and saves the response back onto the attempt. Only
 * results equal to "approved" (or "VOIDED" for Void), compared without case, create or change a
 * TAR.
 */
using DPMS.Business.Financial;
using DPMS.Business.Financial.Actions;
using static DPMS.Business.Financial.TARSubType;
using DPMS.Business.Security;
using DPMS.Business.Services;
using DPMS.Business.Utilities;
using Newtonsoft.Json;
using Pritavik.Lib.PaymentGateway;
using LocalMD5 = Pritavik.Lib.PaymentGateway.Encryption.MD5;
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DPMS.Business.PaymentGatewayClient
{
    /// <summary>
    /// This provides all the public interfaces needed from a program's perspective for sending/receiving credit card data
    /// </summary>
    public class PaymentGatewayClientService : IPaymentClient
    {
        /// <summary>
        /// Supplies the gateway URL that Send posts to.
        /// </summary>
        private readonly IApiEndpointService _apiEndpointService;
        /// <summary>
        /// Supplies the key that Send hashes to sign each request.
        /// </summary>
        private readonly IPaymentGatewayHashService _paymentGatewayHashService;
        /// <summary>
        /// Builds each typed gateway request.
        /// </summary>
        private readonly IRequestFactoryService _requestFactoryService;
        /// <summary>
        /// Supplies the office ID and gateway token passed into every request.
        /// </summary>
        private readonly ISmileLinkConfig _smileLinkConfig;

        /// <summary>
        /// Stores the injected services. No null checks are made, so a null dependency fails on
        /// first use.
        /// </summary>
        public PaymentGatewayClientService(IApiEndpointService apiEndpointService, IPaymentGatewayHashService paymentGatewayHashService, IRequestFactoryService requestFactoryService, ISmileLinkConfig smileLinkConfig)
        {
            _apiEndpointService = apiEndpointService;
            _paymentGatewayHashService = paymentGatewayHashService;
            _requestFactoryService = requestFactoryService;
            _smileLinkConfig = smileLinkConfig;
        }

        #region Support methods

        /// <summary>
        /// Maps the gateway's result and error text to a user message. The result is upper-cased
        /// before matching, so "approved" and "APPROVED" both give "Approved". Callers check the
        /// raw result text, not this message, so a PENDING result shows "Approved" but no TAR is
        /// built. Example: the "Server Error" result that Send makes for a failed HTTP call matches
        /// no case, so the message is the response body, or the generic support text if that body
        /// is blank.
        /// </summary>
        private string TranslateResultMessage(string transactionResult, string errorMessage)
        {
            var result = string.Empty;

            switch (transactionResult.ToUpper())
            {
                case "APPROVED":
                case "PENDING":
                    result = "Approved";
                    break;

                case "DECLINED":
                    result = string.Format("Declined - {0}", errorMessage);
                    break;

                case "DUPLICATE":
                    result = "Duplicate Transaction! A transaction for the same amount on the same card was found. \r\n If you are sure you want to proceed with the transaction, please check the Force Duplicate Transaction box (manual entry) and try again.";
                    break;

                case "FRAUD":
                    result = "FRAUD Transaction! A transaction was detected as fraud. \r\n If you are sure you want to proceed with the transaction, please try again.";
                    break;

                case "FAIL VALIDATION":
                    result = string.Format("Invalid Credit Card Information: {0} ", errorMessage);
                    break;

                case "ERROR":
                    // Inside an ERROR result, two exact error texts are matched, compared
                    // upper-cased, to a friendlier message. Any other text is shown with an
                    // "Error:" prefix.
                    if (errorMessage.ToUpper() == "DUPLICATE CARD.")
                    {
                        result = "Duplicate Transaction! A transaction for the same amount on the same card was found. \r\n If you are sure you want to proceed with the transaction, please check the Force Duplicate Transaction box (manual entry) and try again.";
                    }
                    else if (errorMessage.ToUpper() == "THE REQUEST FAILED WITH HTTP STATUS 502: BAD GATEWAY.")
                    {
                        result = "Pending Transaction!";
                    }
                    else
                    {
                        result = string.Format("Error: {0}", errorMessage);
                    }

                    break;

                case "ERROR - PG":
                    result = string.Format("Error -PG: {0}", errorMessage);
                    break;

                case "FAILED":
                    result = string.Format("FAILED: {0}", errorMessage);
                    break;

                default:
                    result = errorMessage;
                    break;
            }

            // Reached when a default case or a blank error message leaves nothing to show.
            if (string.IsNullOrWhiteSpace(result))
            {
                result = "There was a problem processing the credit card. \r\n Please contact Technical Support for assistance.";
            }

            // Joins the pieces returned by SplitOnWordAt(100) with CRLF, so a long message is
            // shown over several lines.
            return string.Join("\r\n", result.SplitOnWordAt(100));
        }

        /// <summary>
        /// Used for amounts sent to the gateway, which take the amount without sign.
        /// </summary>
        private decimal ToPositive(decimal amount)
        {
            return Math.Abs(amount);
        }

        /// <summary>
        /// Gives a negative amount whatever the input sign: 25.00 and -25.00 both become -25.00.
        /// Payment TARs are stored with this sign.
        /// </summary>
        private decimal ToNegative(decimal amount)
        {
            return Math.Abs(amount) * decimal.MinusOne;
        }

        #endregion Support methods

        /// <summary>
        /// Posts one request and waits for the result, so the calling thread blocks on the HTTP
        /// call. The hash is the MD5 of the key built from amount, office and machine name, with a
        /// missing amount counted as zero. It travels with the request in a HashedRequest JSON
        /// body.
        /// </summary>
        private Response Send(Request request)
        {
            var httpContent = new StringContent(JsonConvert.SerializeObject(new HashedRequest
            {
                Hash = LocalMD5.GetMD5Hash(_paymentGatewayHashService.HashKey(request.Amount.GetValueOrDefault(), request.OfficeId, request.MachineName)),
                Request = request,
            }), Encoding.UTF8, "application/json");

            var response = AppInfo.HttpClient
                .PostAsync(_apiEndpointService.PaymentGateway_Process(), httpContent).GetAwaiter().GetResult();

            // A non-success status never throws here. It becomes a Response whose
            // TransactionResult is "Server Error" and whose error text is the raw body, so callers
            // treat it as not approved.
            if (response.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<Response>(response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
            }
            else
            {
                var result = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                return new Response
                {
                    ErrorMessage = result,
                    TransactionResult = "Server Error",
                };
            }
        }

        /// <summary>
        /// Serializes any object with XmlSerializer into memory and loads it into an XmlDocument.
        /// The stream is rewound to the start first, because Load reads from the current position.
        /// </summary>
        private XmlDocument SerializeToXml<T>(T objectToSerialize)
        {
            XmlDocument document = new XmlDocument();

            using (MemoryStream stream = new MemoryStream())
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(stream, objectToSerialize);
                stream.Seek(0, SeekOrigin.Begin);
                document.Load(stream);
            }

            return document;
        }

        /// <summary>
        /// The numeric value is passed as the TAR subtype in BuildTar: Swipe is 1, Keyed 2, Online
        /// 3 and AutoPay 4.
        /// </summary>
        public enum CardTransactionType
        {
            Swipe = 1,
            Keyed,
            Online,
            AutoPay,
        }

        /// <summary>
        /// Picks the void subtype from the first two characters of a TAR reference. References
        /// built by GetReference start with VISA, MC, DISC or AMEX, giving VI, MC, DI and AM. Any
        /// other prefix falls back to the Mastercard void.
        /// </summary>
        private CreditCardPaymentType_92 GetCreditCardVoidSubType(string arReference)
        {
            var type = arReference.Substring(0, 2);
            switch (type)
            {
                case "VI":
                    return CreditCardPaymentType_92.VISA_VOID;
                case "MC":
                    return CreditCardPaymentType_92.MASTER_VOID;
                case "DI":
                    return CreditCardPaymentType_92.DISCOVER_VOID;
                case "AM":
                    return CreditCardPaymentType_92.AMEX_VOID;
                default:
                    return CreditCardPaymentType_92.MASTER_VOID;
            }
        }

        /// <summary>
        /// Builds the TAR reference text from an approved response. A null response or a blank
        /// masked card is emailed and logged, and any other exception is logged. All of these
        /// return an empty string, so the TAR is still saved with an empty reference.
        /// </summary>
        private string GetReference(Response Response)
        {
            try
            {
                if (Response == null)
                {
                    RTEmailer.SendMail("GetReference - response is null", string.Format("Response is null (WI: 8193).\n\n{0}", Environment.StackTrace));
                    NLog.LogManager.GetCurrentClassLogger().Error(string.Format("GetReference - response is null\n\nResponse is null (WI: 8193).\n\n{0}", Environment.StackTrace));
                    return string.Empty;
                }
                if(string.IsNullOrWhiteSpace(Response.MaskedCC))
                {
                    RTEmailer.SendMail("GetReference - response is null", string.Format("Response.MaskedCC is empty (WI: 8193).\n\n{0}", Environment.StackTrace));
                    NLog.LogManager.GetCurrentClassLogger().Error(string.Format("GetReference - response is null\n\nResponse.MaskedCC is empty (WI: 8193).\n\n{0}", Environment.StackTrace));
                    return string.Empty;
                }

                var cardType = string.Empty;
                // The card brand is guessed from the first digit of the masked number. Any first
                // character other than 4, 5 or 6 is treated as AMEX.
                switch (Response.MaskedCC.Substring(0, 1))
                {
                    case "4":
                        cardType = "VISA";
                        break;

                    case "5":
                        cardType = "MC";
                        break;

                    case "6":
                        cardType = "DISC";
                        break;

                    default:
                        cardType = "AMEX";
                        break;
                }

                // Example: masked card "4XXXXXXXXXXX1234", auth code "A1B2" and request ID 77 give
                // "VISA Auth:A1B2 Aux:1234 Ref:77". Aux is the last four characters of the masked
                // card.
                return string.Format("{0} Auth:{1} Aux:{2} Ref:{3}", cardType, Response.AuthCode, Response.MaskedCC.Substring(Response.MaskedCC.Length - 4, 4), Response.RequestID);
            }
            catch (Exception)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(string.Format("GetReference - Other type of error.\n\n{0}", Environment.StackTrace));
                return string.Empty;
            }
        }

        /// <summary>
        /// Creates and saves a new credit card payment TAR for swipe, keyed or token sales and
        /// returns the saved instance. ARAuxRef1 holds the attempt ID, which ties the ledger entry
        /// to its CreditCardAttempt row. Only AutoPay entries get a note naming the creator.
        /// </summary>
        private TAR BuildTar(int patientId, CardTransactionType type, Credential cred, decimal amount, string reference, int attemptID, string createdBy = "")
        {
            var tar = TAR.Factory.StartNewCore(CodeType.NEW_CREDIT_CARD_PAYMENT_92, (int)type, cred);
            tar.ARPatsNumber = patientId;
            tar.ARAmount = amount;
            tar.ARReference = reference;
            tar.ARAuxRef1 = attemptID;

            if (type == CardTransactionType.AutoPay)
            {
                tar.Note = $"AutoPay Created by: {createdBy}";
            }

            return tar.Save();
        }

        /// <summary>
        /// Runs one gateway call with its audit trail. The attempt is saved first so that its
        /// AttemptID exists before createRequest uses it. removeSensitiveData must run before
        /// SerializeToXml so the stored RequestXML holds the "~" placeholder and not the card data.
        /// restoreData must run before Send, or the gateway would receive the placeholder.
        /// </summary>
        private (string displayMessage, TAR tar) Process(Func<int, Request> createRequest, Action<Request> removeSensitiveData, Action<Request> restoreData,
            Func<Response, string> interpretDisplayMessage, Func<Response, CreditCardAttempt, TAR> convertToTar)
        {
            var attempt = CreditCardAttempt.NewCreditCardAttempt();
            attempt = attempt.Save();

            var request = createRequest(attempt.AttemptID);

            removeSensitiveData(request);
            attempt.RequestXML = SerializeToXml(request);
            attempt = attempt.Save();

            restoreData(request);

            var response = Send(request);

            // Both callbacks see the same response. convertToTar may return null, which leaves
            // ArTranNum null on the attempt.
            var displayMessage = interpretDisplayMessage(response);
            var tar = convertToTar(response, attempt);

            // The final save records the TAR number, auth code, transaction ID, card type and full
            // response XML on the attempt. A missing card type is stored as its default value.
            attempt.ArTranNum = tar?.ARTransNumber;
            attempt.AuthCode = response.AuthCode;
            attempt.TransId = response.TransID;
            attempt.CardType = response.CardType.GetValueOrDefault();
            attempt.ResponseXML = SerializeToXml(response);
            attempt.Save();

            return (displayMessage, tar);
        }

        /// <summary>
        /// Charges a card from swipe track data. A negative amount returns null with a message and
        /// sends nothing. On approval the payment TAR stores the amount as a negative value.
        /// </summary>
        public TAR Swipe_Sale(string trackData, int patientId, decimal amount, Credential cred, out string displayMessage)
        {
            if(amount < decimal.Zero)
            {
                displayMessage = "Amount cannot be negative.";
                return null;
            }

            // The track data is blanked to "~" only for the stored request XML and put back for
            // the send. The patient ID is passed both as the patient and as its string form.
            var (DisplayMessage, Tar) = Process(attemptId => 
                    _requestFactoryService.Sale_Swipe(_smileLinkConfig.OfficeId, _smileLinkConfig.PaymentGatewayToken, patientId, trackData, amount, attemptId.ToString(), patientId.ToString(), "", 1), 
                req => req.TrackData = "~",
                req => req.TrackData = trackData,
                resp => TranslateResultMessage(resp.TransactionResult, resp.ErrorMessage),
                (response, attempt) =>
                {
                    TAR result = null;
                    if (response.TransactionResult.Equals("approved", StringComparison.CurrentCultureIgnoreCase))
                    {
                        var reference = GetReference(response);
                        result = BuildTar(patientId, CardTransactionType.Swipe, cred, ToNegative(amount), reference, attempt.AttemptID);
                    }

                    return result;
                });

            displayMessage = DisplayMessage;

            return Tar;
        }

        /// <summary>
        /// Charges a keyed card with the same flow as Swipe_Sale. Only the card number is blanked
        /// in the stored request XML. The CVV, expiry date and address are stored as given.
        /// </summary>
        public TAR Keyed_Sale(string ccNumber, string expiryDate, string cardHolder, string ccv, string zipCode,
            int patientId, decimal amount, Credential cred, string address, out string displayMessage)
        {
            if (amount < decimal.Zero)
            {
                displayMessage = "Amount cannot be negative.";
                return null;
            }

            var (DisplayMessage, Tar) = Process(attemptId =>
                    _requestFactoryService.Sale_Keyed(_smileLinkConfig.OfficeId, _smileLinkConfig.PaymentGatewayToken, patientId, ccNumber, amount, attemptId.ToString(), patientId.ToString(), "",
                        cardHolder, ccv, expiryDate, zipCode, address, 1),
                    req => req.CreditCardNumber = "~",
                    req => req.CreditCardNumber = ccNumber,
                    resp => TranslateResultMessage(resp.TransactionResult, resp.ErrorMessage),
                    (response, attempt) =>
                    {
                        TAR result = null;
                        if (response.TransactionResult.Equals("approved", StringComparison.CurrentCultureIgnoreCase))
                        {
                            var reference = GetReference(response);
                            result = BuildTar(patientId, CardTransactionType.Keyed, cred, ToNegative(amount), reference, attempt.AttemptID);
                        }

                        return result;
                    });

            displayMessage = DisplayMessage;

            return Tar;
        }

        /// <summary>
        /// Refunds to a swiped card against the TAR numbered artransNumber. An approved refund is
        /// saved as a credit-type Refund. Its reference and reason both carry the attempt ID, and
        /// the amount is kept positive as passed in.
        /// </summary>
        public TAR Swipe_Credit(string trackData, int patientId, decimal amount, Credential cred, int artransNumber, out string displayMessage)
        {
            if (amount < decimal.Zero)
            {
                displayMessage = "Amount cannot be negative.";
                return null;
            }

            var (DisplayMessage, Tar) = Process(attemptId =>
                    _requestFactoryService.Credit_Swipe(_smileLinkConfig.OfficeId, _smileLinkConfig.PaymentGatewayToken, patientId, trackData, amount, attemptId.ToString(), patientId.ToString(), "", 1),
                req => req.TrackData = "~",
                req => req.TrackData = trackData,
                resp => TranslateResultMessage(resp.TransactionResult, resp.ErrorMessage),
                (response, attempt) =>
                {
                    TAR result = null;
                    if (response.TransactionResult.Equals("approved", StringComparison.CurrentCultureIgnoreCase))
                    {
                        var refund = Refund.NewRefund(artransNumber);
                        refund.RefundTypeINT = (int)RefundType.Credit;
                        refund.ARReference = $"CC Refund : {attempt.AttemptID}";
                        refund.Reason = $"CC Refund : {attempt.AttemptID}";
                        refund.ARAmount = amount;
                        refund.EditingUser = cred;

                        result = refund.Save();
                    }

                    return result;
                });

            displayMessage = DisplayMessage;

            return Tar;
        }

        /// <summary>
        /// Keyed version of Swipe_Credit. It also stores the optional reason as the refund note and
        /// blanks only the card number in the stored request XML.
        /// </summary>
        public TAR Keyed_Credit(string ccNumber, string expiryDate, string cardHolder, string ccv, string zipCode,
            int patientId, decimal amount, Credential cred, int artransNumber, out string displayMessage, string address, string reason = "")
        {
            if (amount < decimal.Zero)
            {
                displayMessage = "Amount cannot be negative.";
                return null;
            }

            var (DisplayMessage, Tar) = Process(attemptId =>
                    _requestFactoryService.Credit_Keyed(_smileLinkConfig.OfficeId, _smileLinkConfig.PaymentGatewayToken, patientId, ccNumber, amount, attemptId.ToString(), patientId.ToString(), "",
                        cardHolder, ccv, expiryDate, zipCode, address, 1),
                    req => req.CreditCardNumber = "~",
                    req => req.CreditCardNumber = ccNumber,
                    resp => TranslateResultMessage(resp.TransactionResult, resp.ErrorMessage),
                    (response, attempt) =>
                    {
                        TAR result = null;
                        if (response.TransactionResult.Equals("approved", StringComparison.CurrentCultureIgnoreCase))
                        {
                            var refund = Refund.NewRefund(artransNumber);
                            refund.RefundTypeINT = (int)RefundType.Credit;
                            refund.ARReference = $"CC Refund : {attempt.AttemptID}";
                            refund.Reason = $"CC Refund : {attempt.AttemptID}";
                            refund.ARAmount = amount;
                            refund.EditingUser = cred;
                            refund.Note = reason;

                            result = refund.Save();
                        }

                        return result;
                    });

            displayMessage = DisplayMessage;

            return Tar;
        }

        /// <summary>
        /// Voids an earlier gateway transaction. The amount is sent without sign and nothing is
        /// blanked in the stored XML. The method returns true only when the gateway answers
        /// "VOIDED", compared without case.
        /// </summary>
        public bool Void(int requestId, int arTransNumber, int patientId, CardType cardType, string authCode, string transId, decimal amount)
        {
            bool result = false;

            var _ = Process(attemptId =>
                _requestFactoryService.Void(_smileLinkConfig.OfficeId, _smileLinkConfig.PaymentGatewayToken, patientId, authCode, transId, cardType, ToPositive(amount), requestId.ToString(), attemptId.ToString(), "", 1),
                req => { return; },
                req => { return; },
                resp => TranslateResultMessage(resp.TransactionResult, resp.ErrorMessage),
                (response, attempt) =>
                {
                    // The TAR is loaded whatever the result, so the attempt records its number
                    // even when the void is refused.
                    var tar = TAR.GetByARTransNumber(arTransNumber);
                    if (response.TransactionResult.Equals("VOIDED", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // On a void, the TAR keeps its row but changes to the brand's void subtype
                        // and points at the void attempt. Its amount moves to NonFinAmt. Example:
                        // ARAmount -50.00 becomes NonFinAmt -50.00 and ARAmount 0.00.
                        tar.ARType = (int)GetCreditCardVoidSubType(tar.ARReference);
                        tar.ARAuxRef1 = attempt.AttemptID;
                        tar.EditingUser = Credential.SystemUser;
                        tar.NonFinAmt = tar.ARAmount;
                        tar.ARAmount = 0.00m;
                        tar = tar.Save();

                        result = true;
                    }

                    return tar;
                });

            return result;
        }

        /// <summary>
        /// Sends keyed card details to be stored at the gateway and returns the masked number and
        /// TransarmorToken. No attempt record is written and the result is not checked, so a failed
        /// call returns whatever those fields hold.
        /// </summary>
        public SavePaymentDataResponse SavePaymentData_Keyed(int patientId, int? Idn, string ExpiryDate, string CCNumber, string CardHolder, string ZipCode, string cvv, string address)
        {
            var request = _requestFactoryService.SavePaymentData_Keyed(_smileLinkConfig.OfficeId, _smileLinkConfig.PaymentGatewayToken, CCNumber, patientId.ToString(), "", "", CardHolder, cvv, ExpiryDate, ZipCode, address, 1);
            var response = Send(request);

            return new SavePaymentDataResponse
            {
                MaskedCC = response.MaskedCC,
                Token = response.TransarmorToken,
            };
        }

        /// <summary>
        /// Swipe version of SavePaymentData_Keyed, with the same lack of attempt record and result
        /// check.
        /// </summary>
        public SavePaymentDataResponse SavePaymentData_Swipe(int patientId, int? idn, string trackData)
        {
            var request = _requestFactoryService.SavePaymentData_Swipe(_smileLinkConfig.OfficeId, _smileLinkConfig.PaymentGatewayToken, trackData, patientId.ToString(), "", "", 1);
            var response = Send(request);

            return new SavePaymentDataResponse
            {
                MaskedCC = response.MaskedCC,
                Token = response.TransarmorToken,
            };
        }

        /// <summary>
        /// Charges a saved card token for a pending auto-pay TAR. A positive NonFinAmt returns null
        /// with "Declined" and sends nothing, so pending amounts are expected to be zero or
        /// negative. The display text is the gateway's raw result, not the translated message.
        /// </summary>
        public TAR Token_Sale(TAutoDraftHeader header, TAR pendingAutoPay, Credential credential, out string transactionResult, string createdByUserID = "")
        {
            if (pendingAutoPay.NonFinAmt > 0.00m)
            {
                transactionResult = "Declined";
                return null;
            }

            // The card token is read from the header's InstitutionName, and the amount is sent
            // without sign.
            var amount = ToPositive(pendingAutoPay.NonFinAmt);
            var cardHolder = header.NameOnAccount;
            var cardType = (CardType)header.CreditCardType;
            var expiryDate = header.CreditCardExpireDate;
            var token = header.InstitutionName;

            //AutoPays are only ever for active and completed treatments, should never be for closed
            pendingAutoPay.ARType = (int)CreditBillingChargeSubType_101.AUTO_PAY_ACTIVE;

            var (DisplayMessage, Tar) = Process(attemptId =>
                _requestFactoryService.Sale_Token(_smileLinkConfig.OfficeId, _smileLinkConfig.PaymentGatewayToken, pendingAutoPay.ARPatsNumber, token, amount, attemptId.ToString(), pendingAutoPay.ARPatsNumber.ToString(), "", cardHolder, expiryDate, cardType, 1),
                req => { return; },
                req => { return; },
                resp => resp.TransactionResult,
                (response, attempt) =>
                {
                    TAR result = null;
                    if (response.TransactionResult.Equals("approved", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Token responses are given the header's stored card number as MaskedCC so
                        // that GetReference can derive the brand and last four digits.
                        response.MaskedCC = header.CreditCardNumber;
                        var reference = GetReference(response);
                        // The new payment TAR is negative, for example NonFinAmt -80.00 gives
                        // ARAmount -80.00, and it is created under the pending entry's patient.
                        result = BuildTar(pendingAutoPay.ARPatsNumber, CardTransactionType.AutoPay, credential, ToNegative(pendingAutoPay.NonFinAmt), reference, attempt.AttemptID, createdByUserID);
                        attempt.ArTranNum = result.ARTransNumber;
                    }

                    return result;
                });

            transactionResult = DisplayMessage;

            return Tar;
        }

        /// <summary>
        /// Token sale for any patient and amount, with no pending auto-pay TAR. The amount's sign
        /// is dropped before sending, so a negative amount charges its absolute value instead of
        /// being refused.
        /// </summary>
        public TAR Token_Sale(TAutoDraftHeader header, Credential credential, int patientId, decimal amount, out string transactionResult, string createdByUserID = "")
        {
            amount = ToPositive(amount);

            var cardHolder = header.NameOnAccount;
            var cardType = (CardType)header.CreditCardType;
            var expiryDate = header.CreditCardExpireDate;
            var token = header.InstitutionName;

            var (DisplayMessage, Tar) = Process(attemptId =>
                _requestFactoryService.Sale_Token(_smileLinkConfig.OfficeId, _smileLinkConfig.PaymentGatewayToken, patientId, token, amount, attemptId.ToString(), patientId.ToString(), "", cardHolder, expiryDate, cardType, 1),
                req => { return; },
                req => { return; },
                resp => resp.TransactionResult,
                (response, attempt) =>
                {
                    TAR result = null;
                    if (response.TransactionResult.Equals("approved", StringComparison.CurrentCultureIgnoreCase))
                    {
                        response.MaskedCC = header.CreditCardNumber;
                        var reference = GetReference(response);
                        // As in the other overload, the payment TAR stores the negative amount and
                        // the header's card number feeds the reference.
                        result = BuildTar(patientId, CardTransactionType.AutoPay, credential, ToNegative(amount), reference, attempt.AttemptID, createdByUserID);
                        attempt.ArTranNum = result.ARTransNumber;
                    }

                    return result;
                });

            transactionResult = DisplayMessage;

            return Tar;
        }
    }
}
