/*
 * Copies a GatewayResponseModel onto the Response for a Request and chooses APPROVED, VOIDED or
 * DECLINED from the gateway's approval text. An approved void also marks the original transaction
 * voided through ISqlRepoService, and in both branches Reference is set last.
 */
using System;
using Microsoft.Extensions.Logging;
using Pritavik.Lib.PaymentGateway.Clover;
using PaymentGateway.Library.Gateway;
using Pritavik.Lib.PaymentGateway.Gateway.E4;
using Newtonsoft.Json;

namespace Pritavik.Lib.PaymentGateway.Gateway
{

    public class GatewayResponseModelMapper : IGatewayResponseModelMapper
    {
        private readonly ISqlRepoService _sqlRepoService;
        private readonly ILogger<GatewayResponseModelMapper> _logger;
        public GatewayResponseModelMapper(
            ISqlRepoService sqlRepoService,
            ILogger<GatewayResponseModelMapper> logger)
        {
            _sqlRepoService = sqlRepoService;
            _logger = logger;
        }
        public virtual void Map(GatewayResponseModel model, Request request, Response response, MerchantInfoModel merchantInfoModel)
        {
            // For example, "5501:A12:998"; when all three parts are null or empty the result is
            // "::" and becomes "", but a partly empty value such as "::998" is kept.
            string reference = $"{model.BankReference}:{merchantInfoModel.ExactID}:{merchantInfoModel.MerchantNumber}";

            if (reference.Equals($"::", StringComparison.OrdinalIgnoreCase))
            {
                reference = "";
            }
            
            response.AuthCode = model.AuthCode;
            response.TransarmorToken = model.TransArmourToken;
            response.CardType = request.CardType;
            response.FraudAction = model.FraudAction;
            response.AVSCode = model.AVSCode;
            response.TransID = model.TransID;
            // TransactionApproved must not be null; E4Gateway's parse and error paths set it to
            // text, and its error path's "false" leads to DECLINED.
            if (model.TransactionApproved.Equals("True", StringComparison.OrdinalIgnoreCase))
            {
                response.ErrorMessage = model.Message;
                response.TransactionResult = "APPROVED";
                response.TDate = model.AuthCode;
                // On a void, TDate takes Invoice2, and Invoice must parse as an int: "1042" voids
                // 1042 and gives VOIDED, while "A1" or an exception from VoidTransaction leaves
                // APPROVED, and the exception is only logged.
                if(request.RequestType == CloverRequestTypeEnum.Void)
                {
                    response.TDate = request.Invoice2;
                    try
                    {
                        if (int.TryParse(request.Invoice, out int refID))
                        {
                            _sqlRepoService.VoidTransaction(refID);
                            response.TransactionResult = "VOIDED";
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.LogInformation(ex.Message);
                    }
                }
            }
            else
            {
                _logger.LogInformation("NotApproved - RID {requestId} :: BankMessage {bankMessage} :: Message {message}", request.Id, model.BankMessage, model.Message);
                // When the request failed in transit, this is "Transmission Exception".
                response.ErrorMessage = model.BankMessage;
                response.TransactionResult = "DECLINED";
                response.TDate = model.AuthCode;
                response.Reference = response.Reference ?? "";
            }
            response.Reference = reference;
        }
        
    }
}
