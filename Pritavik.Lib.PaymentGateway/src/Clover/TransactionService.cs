/*
 * Runs one card transaction against the E4 gateway. It finds the office's merchant row by office
 * id, entity token and location, then deserializes that row's XML MerchantInfo to get the gateway
 * credentials. It builds an E4 payload from the request, sends it, and lets the response mapper
 * fill the Response. Failures inside the try come back as a Response with TransactionResult
 * "Error" and an ErrorMessage, not as exceptions. ProcessAsync and Process follow the same steps,
 * using the async or sync cache and gateway calls.
 */
namespace Pritavik.Lib.PaymentGateway.Clover
{
	using Pritavik.Lib.PaymentGateway.Gateway;
	using Pritavik.Lib.PaymentGateway.Gateway.E4.Payload;
	using Pritavik.Lib.PaymentGateway.Models;
	using System;
	using System.Data.SqlClient;
	using System.Threading.Tasks;

	using global::PaymentGateway.Library.Gateway;
	using Microsoft.Extensions.Logging;

	public class TransactionService : ITransactionService
	{
		private readonly IGateway _e4Gateway;
		private readonly ICreditCardService _ccService;
		private readonly ICloverEntityService _cloverEntityService;
		private readonly IGatewayResponseModelMapper _responseMapper;
		private readonly IXmlService _xmlService;
		private readonly ILogger<TransactionService> _logger;

		public TransactionService(ICreditCardService ccService, IGateway e4Gateway, ICloverEntityService cloverEntityService, IGatewayResponseModelMapper responseMapper, IXmlService xmlService, ILogger<TransactionService> logger)
		{
			_ccService = ccService;
			_e4Gateway = e4Gateway;
			_cloverEntityService = cloverEntityService;
			_responseMapper = responseMapper;
			_xmlService = xmlService;
			_logger = logger;
		}

		public async Task<Response> ProcessAsync(Request request)
		{
			// Built before the try, so a null request throws NullReferenceException to the caller
			// instead of returning an error Response.
			var response = new Response(request.Id);
			var e4Payload = new E4Payload(new CreditCardService());
			try
			{
				// The office id is matched against OsiID, and the row must also match the entity
				// token and the location.
				var cloverEntity = await _cloverEntityService.GetAsync(request.OfficeId, request.Clover_EntityToken, request.Clover_LocationId);
				if (cloverEntity == null)
				{
					// Caught below, so this text reaches the caller inside ErrorMessage.
					throw new PaymentGatewayFailedException("This office's merchant account is not setup. Please contact Contoso Help Desk.");
				}

				var merchantInfo = _xmlService.Deserialize<MerchantInfoModel>(cloverEntity.MerchantInfo);
				// The merchant credentials are assigned after LoadPayload, so they are the values
				// sent.
				e4Payload.LoadPayload(request);
				e4Payload.ExactID = merchantInfo.ExactID;
				e4Payload.Password = merchantInfo.Password;

				var gatewayResponse = await _e4Gateway.ProcessAsync(e4Payload, merchantInfo);

				_responseMapper.Map(gatewayResponse, request, response, merchantInfo);
			}
			catch (PaymentGatewayFailedException e)
			{
				_logger.LogError(e, "Failed Processing Transaction (No Merchant Account) {request}", request);
				response.TransactionResult = "Error";
				response.ErrorMessage = "Transaction Failed: " + e.Message;
			}
			catch (Exception e)
			{
				_logger.LogError(e, "Failed Processing Transaction {request}", request);
				response.TransactionResult = "Error";
				response.ErrorMessage = "Transaction Failed: Please verify the credit card information provided is correct.";
			}

			return response;
		}

		public Response Process(Request request)
		{
			var response = new Response(request.Id);
			var e4Payload = new E4Payload(new CreditCardService());
			try
			{
				var cloverEntity = _cloverEntityService.Get(request.OfficeId, request.Clover_EntityToken, request.Clover_LocationId);
				if (cloverEntity == null)
				{
					throw new PaymentGatewayFailedException("This office's merchant account is not setup. Please contact Contoso Help Desk.");
				}

				var merchantInfo = _xmlService.Deserialize<MerchantInfoModel>(cloverEntity.MerchantInfo);
				e4Payload.LoadPayload(request);
				e4Payload.ExactID = merchantInfo.ExactID;
				e4Payload.Password = merchantInfo.Password;

				var gatewayResponse = _e4Gateway.Process(e4Payload, merchantInfo);

				_responseMapper.Map(gatewayResponse, request, response, merchantInfo);
			}
			catch (PaymentGatewayFailedException e)
			{
				_logger.LogError(e, "Failed Processing Transaction (No Merchant Account) {request}", request);
				// Also logs the message alone as a separate entry, which the async path does not
				// do.
				_logger.LogError(e.Message ?? "");
				response.TransactionResult = "Error";
				response.ErrorMessage = "Transaction Failed: " + e.Message;
			}
			catch (Exception e)
			{
				_logger.LogError(e, "Failed Processing Transaction {request}", request);
				response.TransactionResult = "Error";
				response.ErrorMessage = "Transaction Failed: Please verify the credit card information provided is correct.";
			}

			return response;
		}
	}
}
