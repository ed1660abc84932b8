/*
 * Runs one payment request end to end: fills derived card fields, validates, records the request,
 * hands it to the transaction service, masks the card number on the result and records the
 * response. The synchronous and asynchronous entry points follow the same order and share
 * DeriveRequestProperties and IsValid, both virtual so they can be overridden. Any exception
 * raised along the way is logged and turned into a response with TransactionResult ERROR instead
 * of being thrown to the caller.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Pritavik.Lib.PaymentGateway.Clover;
using Pritavik.Lib.PaymentGateway.Models;


namespace Pritavik.Lib.PaymentGateway
{
    public class PaymentGatewayService : IPaymentGatewayService
    {
        private readonly ITransactionService _transactionService;
        private readonly ICreditCardService _creditCardService;
        private readonly ISqlRepoService _sqlRepoService;
        private readonly ILogger<PaymentGatewayService> _logger;

        public async Task<Response> ProcessRequestAsync(Request request)
        {        
            // Placeholder with RequestID 0; it is what the catch block fills if anything fails
            // before the transaction service returns a response.
            var response = new Response(0);
            try
            {
                DeriveRequestProperties(request);

                // Invalid requests return the validation response and are never recorded in either
                // the request or the response store.
                if (!IsValid(request, out var err))
                {
                    return await Task.FromResult(err);
                }

                // Stored before processing, so a request row exists even when the transaction
                // service then throws.
                await _sqlRepoService.Request_InsertAsync(request);
              
                response = await _transactionService.ProcessAsync(request);

                // Example: 4111111111111111 gives 41***1111. Numbers of four or fewer characters
                // keep whatever MaskedCC the transaction service set.
                if (!string.IsNullOrEmpty(request.CreditCardNumber) && request.CreditCardNumber.Length > 4)
                {
                    response.MaskedCC = request.CreditCardNumber.Substring(0, 2) + "***" + request.CreditCardNumber.Substring(request.CreditCardNumber.Length - 4, 4);
                }

                await _sqlRepoService.Response_InsertAsync(response);


            }
            catch (Exception ex)
            {
                // If recording the response throws, the processed response is still returned but
                // its result is overwritten to ERROR.
                _logger.LogError(ex, "PaymentGatewayFiledException {request}", request);
                response.ErrorMessage = ex.Message;
                response.TransactionResult = "ERROR";
            }

            return response;
        }
   
        public PaymentGatewayService(ITransactionService transactionService, ICreditCardService creditCardService, ISqlRepoService sqlRepoService, ILogger<PaymentGatewayService> logger)
        {
            _transactionService = transactionService;
            _creditCardService = creditCardService;
            _sqlRepoService = sqlRepoService;
            _logger = logger;
        }

        /// <summary>
        /// Blocking twin of ProcessRequestAsync with the same steps, order and error handling.
        /// </summary>
        public Response ProcessRequest(Request request)
        {            
            var response = new Response(0);
            try
            {
                DeriveRequestProperties(request);

                if (!IsValid(request, out var err))
                {
                    return err;
                }

                _sqlRepoService.Request_Insert(request);

                response = _transactionService.Process(request);

                if (!string.IsNullOrEmpty(request.CreditCardNumber) && request.CreditCardNumber.Length > 4)
                {
                    response.MaskedCC = request.CreditCardNumber.Substring(0, 2) + "***" + request.CreditCardNumber.Substring(request.CreditCardNumber.Length - 4, 4);
                }

                _sqlRepoService.Response_Insert(response);

            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "PaymentGatewayFiledException {request}", request);
                response.ErrorMessage = ex.Message;
                response.TransactionResult = "ERROR";
            }
            
            return response;
        }


        /// <summary>
        /// A non-blank TrackData marks a swipe; its parsed fields overwrite the request and
        /// TrackData is replaced by Track1, so a blank Track1 makes IsSwipe false afterwards. Only
        /// IndexOutOfRangeException is swallowed, in which case nothing is assigned and IsValid's
        /// bad-swipe rule catches the blank card number; other parse errors reach the caller's
        /// catch.
        /// </summary>
        public virtual void DeriveRequestProperties(Request request)
        {
            if (request.IsSwipe)
            {
                try
                {
                    var trackDataModel = _creditCardService.ParseTrackData(request.TrackData);
                    request.TrackData = trackDataModel.Track1;
                    request.TrackData2 = trackDataModel.Track2;
                    request.CreditCardNumber = trackDataModel.CreditCardNumber;
                    request.CardHolder = trackDataModel.CardHolder;
                    request.ExpiryDate = trackDataModel.ExpiryDate;
                    request.CardType = trackDataModel.CardType;

                }
                catch (IndexOutOfRangeException exception)
                {
                    _logger.LogError(exception, "DeriveRequestProperties :: Bad TrackData: {request.TrackData}", request);
                }
            }
            else
            {
                // Keyed requests keep a caller-supplied card type; only a missing one is derived
                // from the card number.
                if (!request.CardType.HasValue)
                {
                    request.CardType = _creditCardService.GetCardType(request.CreditCardNumber);
                }

            }
        }

        /// <summary>
        /// Rules are checked in order and the first failure wins. On success the out response is
        /// still a blank 'Invalid Request' object, so callers must go by the return value.
        /// </summary>
        public virtual bool IsValid(Request request, out Response response)
        {
            Response CreateErrorResponse(string errorMessage)
            {
                return new Response
                {
                    TransactionResult = "Invalid Request",
                    ErrorMessage = errorMessage
                };
            }

            // A null CardType does not equal Invalid under lifted comparison, so a token request
            // with no card type passes this check.
            if (!string.IsNullOrWhiteSpace(request.TransarmorToken) && request.CardType == CardType.Invalid)
            {
                response = CreateErrorResponse("Card Type is Required on Token Transactions");
                return false;
            }

            // Tokenize requests must leave Amount null; even an amount of zero is rejected.
            if (request.RequestType == CloverRequestTypeEnum.Tokenize)
            {
                if (request.Amount.HasValue)
                {
                    response = CreateErrorResponse("An Amount should not be provided with a Tokenize Transaction");
                    return false;
                }
            }


            if (request.IsSwipe && string.IsNullOrWhiteSpace(request.CreditCardNumber))
            {
                response = CreateErrorResponse("Bad swipe. Please swipe card again.");
                return false;
            }

            response = CreateErrorResponse("");

            return true;
        }

 
    }
}
