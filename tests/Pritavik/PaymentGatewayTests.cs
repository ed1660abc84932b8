using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Extensions.Logging.Abstractions;
using PaymentGateway.Library.Gateway;
using Pritavik.Lib.PaymentGateway;
using Pritavik.Lib.PaymentGateway.Gateway.E4;
using Pritavik.Lib.PaymentGateway.Gateway.E4.Payload;
using Xunit;
using GatewayMD5 = Pritavik.Lib.PaymentGateway.Encryption.MD5;

namespace DPMS.Tests.Pritavik
{
    public class PaymentGatewayHashTests
    {
        private static Request Sale(decimal? amount, int officeId, string machine) =>
            new Request { Amount = amount, OfficeId = officeId, MachineName = machine, RequestType = CloverRequestTypeEnum.Sale };

        [Fact]
        public void HashMadeByTheClient_IsValidForItsRequest()
        {
            var service = new PaymentGatewayHashService();
            // As the program's PaymentGatewayClientService sends it: the MD5 of the hash key.
            var hash = GatewayMD5.GetMD5Hash(service.HashKey(125.50m, 42, "FRONTDESK"));

            Assert.Matches("^[0-9a-f]{32}$", hash);
            Assert.True(service.IsHashValid(Sale(125.50m, 42, "FRONTDESK"), hash));
        }

        [Theory]
        [InlineData("125.51", 42, "FRONTDESK")]
        [InlineData("125.50", 43, "FRONTDESK")]
        [InlineData("125.50", 42, "OP2")]
        public void HashFails_WhenAmountOfficeOrMachineDiffer(string amount, int officeId, string machine)
        {
            var service = new PaymentGatewayHashService();
            var hash = GatewayMD5.GetMD5Hash(service.HashKey(125.50m, 42, "FRONTDESK"));

            Assert.False(service.IsHashValid(Sale(decimal.Parse(amount, System.Globalization.CultureInfo.InvariantCulture), officeId, machine), hash));
        }

        [Fact]
        public void RequestWithoutAmount_IsHashedAsZero()
        {
            var service = new PaymentGatewayHashService();
            var hash = GatewayMD5.GetMD5Hash(service.HashKey(0m, 42, "FRONTDESK"));

            Assert.True(service.IsHashValid(Sale(null, 42, "FRONTDESK"), hash));
        }
    }

    public class CardCheckTests
    {
        private readonly CreditCardService _cards = new CreditCardService();

        private static PaymentGatewayService Gateway() =>
            new PaymentGatewayService(null, new CreditCardService(), null, NullLogger<PaymentGatewayService>.Instance);

        [Theory]
        [InlineData("4111 1111 1111 1111", true)]
        [InlineData("4111111111111112", false)]
        [InlineData("79927398713", true)]
        [InlineData("  ", false)]
        [InlineData(null, false)]
        public void CardNumberIsValid_RunsTheLuhnCheck(string number, bool valid)
        {
            Assert.Equal(valid, _cards.CardNumberIsValid(number));
        }

        [Theory]
        [InlineData("4111111111111111", CardType.Visa)]
        [InlineData("4222222222222", CardType.Visa)]
        [InlineData("5555 5555 5555 4444", CardType.MasterCard)]
        [InlineData("6011111111111117", CardType.Discover)]
        [InlineData("378282246310005", CardType.AmericanExpress)]
        [InlineData("30569309025904", CardType.Diners)]
        [InlineData("411111111111111", CardType.Invalid)]
        [InlineData("7111111111111111", CardType.Invalid)]
        [InlineData(null, CardType.Invalid)]
        public void GetCardType_GoesByFirstDigitAndLength(string number, CardType type)
        {
            Assert.Equal(type, _cards.GetCardType(number));
        }

        [Fact]
        public void ParseTrackData_ReadsNumberHolderAndYymmExpiry()
        {
            var track = _cards.ParseTrackData("%B4111111111111111^DOE/JOHN^2512101000?;4111111111111111=2512101?");

            Assert.Equal("4111111111111111", track.CreditCardNumber);
            Assert.Equal("DOE JOHN", track.CardHolder);
            Assert.Equal("2512", track.ExpiryDate);
            Assert.Equal(12, track.ExpMonth);
            Assert.Equal(25, track.ExpYear);
            Assert.Equal(CardType.Visa, track.CardType);
            Assert.Equal("B4111111111111111^DOE/JOHN^2512101000", track.Track1);
            Assert.Equal("4111111111111111=2512101", track.Track2);
            Assert.Equal("41***1111", _cards.MaskCCData(track.First2Digit, track.Last4Digit));
        }

        [Fact]
        public void ProcessRequest_RefusesInvalidRequestsBeforeStoringThem()
        {
            var gateway = Gateway();

            var token = gateway.ProcessRequest(new Request { TransarmorToken = "9876543210981111", CardType = CardType.Invalid, Amount = 10m, RequestType = CloverRequestTypeEnum.Sale });
            Assert.Equal("Invalid Request", token.TransactionResult);
            Assert.Equal("Card Type is Required on Token Transactions", token.ErrorMessage);

            var tokenize = gateway.ProcessRequest(new Request { CreditCardNumber = "4111111111111111", Amount = 1m, RequestType = CloverRequestTypeEnum.Tokenize });
            Assert.Equal("An Amount should not be provided with a Tokenize Transaction", tokenize.ErrorMessage);

            var badSwipe = gateway.ProcessRequest(new Request { TrackData = "not a swipe", Amount = 10m, RequestType = CloverRequestTypeEnum.Sale });
            Assert.Equal("Bad swipe. Please swipe card again.", badSwipe.ErrorMessage);
        }

        [Fact]
        public void KeyedRequest_GetsItsCardTypeAndPasses()
        {
            var request = new Request { CreditCardNumber = "378282246310005", CCV = "1234", ExpiryDate = "0427", Amount = 10m, RequestType = CloverRequestTypeEnum.Sale };
            var gateway = Gateway();

            gateway.DeriveRequestProperties(request);

            Assert.Equal(CardType.AmericanExpress, request.CardType);
            Assert.True(gateway.IsValid(request, out var response));
            Assert.Equal(string.Empty, response.ErrorMessage);
        }

        [Fact]
        public void E4Sale_SendsTheAmountWithADot_OnAHostWithADecimalComma()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var payload = new E4Payload(new CreditCardService());
                payload.LoadPayload(new Request { CreditCardNumber = "4111111111111111", ExpiryDate = "0427", Amount = 125.5m, RequestType = CloverRequestTypeEnum.Sale });

                var sent = new E4Gateway(new XmlService(), new PaymentGatewaySettings(), NullLogger<E4Gateway>.Instance).ConvertToE4XmlDocument(payload.GetDynamicPayload());

                Assert.Contains("<DollarAmount>125.50</DollarAmount>", sent.InnerXml);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void E4Sale_ForACardholderWithAnAccentedName_IsPostedWithTheDigestOfTheBytesSent()
        {
            // A listening socket takes the connection; the request is only written, not answered.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var settings = new PaymentGatewaySettings { E4Gateway = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port, E4ApiVersion = "v12" };
                var gateway = new E4Gateway(new XmlService(), settings, NullLogger<E4Gateway>.Instance);
                var payload = new E4Payload(new CreditCardService());
                payload.LoadPayload(new Request { CreditCardNumber = "4111111111111111", CardHolder = "Jos\u00e9 Nu\u00f1ez", ExpiryDate = "0427", Amount = 10m, RequestType = CloverRequestTypeEnum.Sale });
                var doc = gateway.ConvertToE4XmlDocument(payload.GetDynamicPayload());

                var request = gateway.StartE4PostRequest(doc, new MerchantInfoModel { KeyID = "77", HmacKey = "hmac" });
                request.Abort();

                var body = Encoding.UTF8.GetBytes(doc.InnerXml);
                Assert.Equal(body.Length, request.ContentLength);
                using (var sha = System.Security.Cryptography.SHA1.Create())
                    Assert.Equal(BitConverter.ToString(sha.ComputeHash(body)).Replace("-", "").ToLower(), request.Headers["x-gge4-content-sha1"]);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
