using Newtonsoft.Json.Linq;
using System;
using System.Xml;

namespace Pritavik.Lib.PaymentGateway.Gateway.E4.Response
{
    public class E4ResponseService : IE4ResponseService
    {
        private readonly IXmlService _xmlService;

        /// <summary>
        /// custom-made Payment service response parser
        /// </summary>
        public E4ResponseService(IXmlService xmlCoreService)
        {
            _xmlService = xmlCoreService;
        }

        /// <summary>
        /// Convert the response to JObject for later reading
        /// </summary>
        /// <param name="responseString">the raw string that came back (always json)</param>
        public object ParseResponse(string responseString)
        {
            // Throws on text that is not valid JSON; a JSON array at the root also throws, since
            // JObject.Parse needs an object.
            return JObject.Parse(responseString);
        }

        public string ExtractToken(dynamic parsedObject)
        {
            return this.ExtractByPath(parsedObject, "token.token_data.value");
        }

        public string ExtractStatus(dynamic parsedObject)
        {
            // ToLower runs on the result of ExtractByPath, which returns empty rather than null
            // for a missing field, so the call does not fail on absent status.
            return this.ExtractByPath(parsedObject, "transaction_status").ToLower();
        }

        public object ExtractTag(dynamic parsedObject)
        {
            return this.ExtractByPath(parsedObject, "transaction_tag").ToLower();
        }

        public string ExtractErrorMessage(dynamic parsedObject)
        {
            return this.ExtractByPath(parsedObject, "Error.messages.[first].code");
        }

        /// <summary>
        /// Extract value by path. Path is like "Error.messages.[first].code"
        /// </summary>
        public string ExtractByPath(dynamic parsedObject, string path)
        {
            var patharray = path.Split('.');
            for (var i = 0; i < patharray.Length; i++)
            {
                // The "[first]" segment indexes element 0 of an array, as in
                // "Error.messages.[first].code"; any other segment is read as a property name
                // through dynamic dispatch.
                if (patharray[i] == "[first]")
                    parsedObject = parsedObject[0];
                else
                    parsedObject = parsedObject.GetValue(patharray[i]);
                // Each step can yield null when a key is absent, so returning empty here keeps a
                // missing field from throwing; callers cannot tell a missing field from an empty
                // value.
                if (parsedObject == null)
                    return string.Empty;
            }
            return parsedObject.ToString();
        }
        #region Deprecated

        public GatewayResponseModel ParseResponse_POST(string response)
        {
            var result = new GatewayResponseModel();
            var xmlDoc = new XmlDocument();
            // Setting the resolver to null stops LoadXml from fetching external entities or DTDs
            // named in the response.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(response);
            result.BankMessage = _xmlService.Get(xmlDoc, "Bank_Message");
            result.Token = _xmlService.Get(xmlDoc, "TransarmorToken");
            result.Message = _xmlService.Get(xmlDoc, "EXact_Message");
            result.TransID = _xmlService.Get(xmlDoc, "Transaction_Tag");
            result.AVSCode = _xmlService.Get(xmlDoc, "AVS");
            result.FraudAction = _xmlService.Get(xmlDoc, "FraundSuspected");
            result.AuthCode = _xmlService.Get(xmlDoc, "Authorization_Num");
            result.TransactionApproved = _xmlService.Get(xmlDoc, "Transaction_Approved");
            result.BankReference = _xmlService.Get(xmlDoc, "SequenceNo");
            return result;
        }

        /// <summary>
        /// A GET reply (a transaction read back by its tag) carries the same transaction XML as a
        /// POST reply, so it is read the same way.
        /// </summary>
        public GatewayResponseModel ParseResponse_GET(string response)
        {
            return ParseResponse_POST(response);
        }
        #endregion

    }
}
