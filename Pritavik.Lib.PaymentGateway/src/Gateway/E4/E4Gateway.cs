/*
 * Sends a payment transaction to the E4 gateway as signed XML and turns the XML reply into a
 * GatewayResponseModel. Process and ProcessAsync run the same chain: the payload's dynamic object
 * becomes a Transaction XML document, StartE4PostRequest signs it and writes it into a POST
 * request, and Send or SendAsync reads the reply and passes it to ParseResponse_POST. Failures
 * while reading or parsing the reply come back as a model with TransactionApproved "false", while
 * failures while building or writing the request are thrown.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using PaymentGateway.Library.Gateway;
using Pritavik.Lib.PaymentGateway.Gateway.E4.Payload;

namespace Pritavik.Lib.PaymentGateway.Gateway.E4
{
    public class E4Gateway : IGateway
    {
        private readonly ILogger<E4Gateway> _logger;
        private readonly IXmlService _xmlService;
        private readonly PaymentGatewaySettings _pgSettings;
        public E4Gateway(
            IXmlService xmlService,
            PaymentGatewaySettings pgSettings,
            ILogger<E4Gateway> logger)
        {
            _logger = logger;
            _xmlService = xmlService;
            _pgSettings = pgSettings;
        }

        public async Task<GatewayResponseModel> ProcessAsync(E4Payload payload, MerchantInfoModel model)
        {
            // This replaces the protocol setting for every ServicePointManager connection in the
            // process, not just this one, and must happen before the request is created.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            XmlDocument payloadXmlDoc = ConvertToE4XmlDocument(payload.GetDynamicPayload());
            var webRequest = StartE4PostRequest(payloadXmlDoc, model);
            var resultModel = await SendAsync(webRequest);
            
            _logger.LogInformation("E4 Response: " + JsonConvert.SerializeObject(resultModel));
            return resultModel;
        }

        public GatewayResponseModel Process(E4Payload payload, MerchantInfoModel model)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            XmlDocument payloadXmlDoc = ConvertToE4XmlDocument(payload.GetDynamicPayload());
            var webRequest = StartE4PostRequest(payloadXmlDoc, model);
            var resultModel = Send(webRequest);
            
            _logger.LogInformation("E4 Response: " + JsonConvert.SerializeObject(resultModel));
            return resultModel;
        }

        /// <summary>
        /// The JSON round trip turns the dynamic object's properties into child elements of a
        /// Transaction root, so {"Amount":"10.00"} becomes
        /// &lt;Transaction&gt;&lt;Amount&gt;10.00&lt;/Amount&gt;&lt;/Transaction&gt;; copying
        /// InnerXml into a new XmlDocument reparses that markup.
        /// </summary>
        public XmlDocument ConvertToE4XmlDocument(dynamic dynamicPayload)
        {
            var serializeFromJsonObj = JsonConvert.SerializeObject(dynamicPayload);
            dynamic xmlNodeObj = JsonConvert.DeserializeXmlNode(serializeFromJsonObj, "Transaction");
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.InnerXml = xmlNodeObj.InnerXml;
            return xmlDoc;
        }

        /// <summary>
        /// The body is written before the request is returned, so callers only need GetResponse;
        /// opening the request stream connects, so network errors here reach the caller instead of
        /// becoming an error model.
        /// </summary>
        public HttpWebRequest StartE4PostRequest(XmlDocument doc, MerchantInfoModel merchantInfoModel)
        {
            SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();

            // The bytes hashed must match the bytes sent, so the body is hashed as UTF-8, the
            // encoding the request writer uses.
            var bodyBytes = Encoding.UTF8.GetBytes(doc.InnerXml);
            var KeyID = merchantInfoModel.KeyID;
            var hmacKey = merchantInfoModel.HmacKey;

            // The bare path is part of the signed text, and the full URL puts the gateway base in
            // front of it.
            string uri = "/transaction/" + _pgSettings.E4ApiVersion;
            string url = _pgSettings.E4Gateway + uri;

            // This is UTC to the second, with a literal T and Z; one value feeds both the
            // signature and the x-gge4-date header.
            var dateString = System.DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
            // BitConverter gives pairs such as "3A-F0-..."; removing dashes and lowering gives
            // "3af0...", 40 hex characters for SHA-1.
            var contentDigest = BitConverter.ToString(sha.ComputeHash(bodyBytes)).Replace("-", "").ToLower();

            // The first argument already ends in a newline, so the signed text is five lines:
            // POST, application/xml, digest, date and path, with no trailing newline. Changing the
            // method, content type, body, date or path without updating this text makes the
            // signature describe a different request.
            string dataString = string.Format("{0}{1}\n{2}\n{3}\n{4}", "POST\n", "application/xml", contentDigest, dateString, uri);

            // The key is the UTF-8 bytes of the merchant's HmacKey, and the Base64 of the 20-byte
            // HMAC becomes the signature after "KeyID:" in the Authorization header.
            HMACSHA1 hmac = new HMACSHA1(Encoding.UTF8.GetBytes(hmacKey));

            var hashValue = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(dataString)));

            var req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "application/xml";
            req.Accept = "*/*";
            req.Headers.Add("x-gge4-date", dateString);
            req.Headers.Add("x-gge4-content-sha1", contentDigest);
            req.Headers.Add("Authorization", string.Format("GGE4_API {0}:{1}", KeyID, hashValue));
            // This is the UTF-8 byte count of the body as written below.
            req.ContentLength = bodyBytes.Length;

            // ContentLength must be set before the stream is opened; StreamWriter writes UTF-8
            // without a byte order mark, so the bytes written equal bodyBytes, and disposing the
            // writer closes the request stream.
            using (StreamWriter reqStreamWriter = new StreamWriter(req.GetRequestStream()))
            {
                reqStreamWriter.Write(doc.InnerXml);
            }

            return req;
        }

        /// <summary>
        /// Each field is the text of the first element with that tag anywhere in the reply, or
        /// empty when it is absent; a reply that is not well-formed makes LoadXml throw, and Send
        /// and SendAsync catch that.
        /// </summary>
        public GatewayResponseModel ParseResponse_POST(string response)
        {
            GatewayResponseModel resultModel = new GatewayResponseModel();
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, external resources referenced by the reply are not fetched.
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(response);
            
            resultModel.BankMessage = _xmlService.Get(xmldoc, "Bank_Message");
            resultModel.Token = _xmlService.Get(xmldoc, "TransarmorToken");
            resultModel.Message = _xmlService.Get(xmldoc, "EXact_Message");
            resultModel.TransID = _xmlService.Get(xmldoc, "Transaction_Tag");
            resultModel.AVSCode = _xmlService.Get(xmldoc, "AVS");
            resultModel.FraudAction = _xmlService.Get(xmldoc, "FraundSuspected");
            resultModel.AuthCode = _xmlService.Get(xmldoc, "Authorization_Num");
            // This stays as text, and the mapper counts it as approved only when it equals "True",
            // ignoring case.
            resultModel.TransactionApproved = _xmlService.Get(xmldoc, "Transaction_Approved");
            resultModel.BankReference = _xmlService.Get(xmldoc, "SequenceNo");
            resultModel.TransArmourToken = _xmlService.Get(xmldoc, "TransarmorToken");
            
            return resultModel;
        }

        /// <summary>
        /// Any exception from reading or parsing the reply becomes a declined model.
        /// </summary>
        private async Task<GatewayResponseModel> SendAsync(HttpWebRequest webRequest)
        {
            try
            {
                string resultText;
               
                using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                {
                    using (StreamReader responseStream = new StreamReader(webResponse.GetResponseStream()))
                    {
                        resultText = await responseStream.ReadToEndAsync();
                    }
                }
                
                return ParseResponse_POST(resultText);
            }
            catch (System.Exception ex)
            {
                GatewayResponseModel resultModel = new GatewayResponseModel();
                resultModel.TransactionApproved = "false";
                resultModel.BankMessage = "Transmission Exception";
            
                // These compare the exact message text of the 401 and 400 web exceptions; any
                // other failure, including other HTTP statuses, passes its own message through.
                if (ex.Message == "The remote server returned an error: (401) Unauthorized.")
                {
                    resultModel.Message = "Error Authorizing with Gateway";
                }
                else if (ex.Message == "The remote server returned an error: (400) Bad Request.")
                {
                    resultModel.Message = "Error Formating Request";
                }
                else
                {
                    resultModel.Message = ex.Message;
                }
                return resultModel;

            }
        }
        
        /// <summary>
        /// This matches SendAsync apart from the synchronous read, so changes to the catch block
        /// belong in both.
        /// </summary>
        private GatewayResponseModel Send(HttpWebRequest webRequest)
        {
            try
            {
                string resultText;
               
                using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                {
                    using (StreamReader responseStream = new StreamReader(webResponse.GetResponseStream()))
                    {
                        resultText = responseStream.ReadToEnd();
                    }
                }
                
                return ParseResponse_POST(resultText);
            }
            catch (System.Exception ex)
            {
                GatewayResponseModel resultModel = new GatewayResponseModel();
                resultModel.TransactionApproved = "false";
                resultModel.BankMessage = "Transmission Exception";
            
                if (ex.Message == "The remote server returned an error: (401) Unauthorized.")
                {
                    resultModel.Message = "Error Authorizing with Gateway";
                }
                else if (ex.Message == "The remote server returned an error: (400) Bad Request.")
                {
                    resultModel.Message = "Error Formating Request";
                }
                else
                {
                    resultModel.Message = ex.Message;
                }
                return resultModel;

            }
        }
    }
}
