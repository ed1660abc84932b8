// Stand-in for the payment gateway that the program's PaymentGatewayClientService posts to at
// PaymentGateway_ApiEndpoint (DPMS/App.config): every call is a POST of the JSON
//   { "Hash": md5, "Request": { RequestType, RequestID, Amount, CreditCardNumber, TrackData, TransarmorToken, ... } }
// answered with a Response { RequestID, TransactionResult, ErrorMessage, MaskedCC, TransarmorToken, CardType, ... }.
// Saving a card (RequestType 6, Tokenize) gives a token and the masked number, as the client stores them; every
// sale (1), credit (2) and void (3) is answered "Declined": no money moves here. A body without a Request gets 400.
// Listens on 127.0.0.1 only; each call is logged (card numbers masked). Arguments: [--port N] (default 5083).
using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace PaymentGateway
{
    public static class Program
    {
        private const int Tokenize = 6;

        public static int Main(string[] args)
        {
            int port = 5083;
            if (args.Length == 2 && args[0] == "--port")
                port = int.Parse(args[1]);
            else if (args.Length != 0)
            {
                Console.Error.WriteLine("usage: PaymentGateway [--port N]");
                return 2;
            }

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            try
            {
                listener.Start();
            }
            catch (HttpListenerException ex)
            {
                Console.Error.WriteLine($"Cannot listen on 127.0.0.1:{port}: {ex.Message}");
                return 1;
            }
            Console.WriteLine($"Payment gateway stand-in listening on http://127.0.0.1:{port}/");

            while (true)
            {
                var context = listener.GetContext();
                Task.Run(() => Handle(context));
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            int status = 200;
            string body;
            string logged;
            try
            {
                string text;
                using (var reader = new System.IO.StreamReader(context.Request.InputStream, Encoding.UTF8))
                    text = reader.ReadToEnd();
                var request = context.Request.HttpMethod == "POST" ? JsonNode.Parse(text)?["Request"] as JsonObject : null;
                if (request == null)
                {
                    status = 400;
                    body = JsonSerializer.Serialize(new { Message = "POST a hashed request: { Hash, Request }." });
                    logged = "no request";
                }
                else
                {
                    var response = Answer(request);
                    body = response.ToJsonString();
                    logged = $"type={request["RequestType"]} id={request["RequestID"]} amount={request["Amount"]} -> " +
                             $"{response["TransactionResult"]} {response["MaskedCC"]}";
                }
            }
            catch (Exception ex)
            {
                status = 500;
                body = JsonSerializer.Serialize(new { Message = ex.Message });
                logged = ex.Message;
            }

            Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {context.Request.HttpMethod} {context.Request.Url.AbsolutePath} {logged} ({status})");
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static JsonObject Answer(JsonObject request)
        {
            var now = DateTime.Now;
            var response = new JsonObject
            {
                ["RequestID"] = (int?)request["RequestID"] ?? 0,
                ["TDate"] = now.ToString("yyyy-MM-dd"),
                ["TransactionTime"] = now.ToString("yyyy-MM-ddTHH:mm:ss"),
                ["CardType"] = request["CardType"]?.DeepClone(),
            };

            if ((int?)request["RequestType"] == Tokenize)
            {
                // The card is kept as a token made from its number; the program stores the token and the masked number, masked
                // as 019's own gateway code masks it (first two digits, ***, last four), from which the program reads the card's type.
                string number = CardNumber((string)request["CreditCardNumber"] ?? (string)request["TrackData"]);
                if (number.Length < 12)
                {
                    response["TransactionResult"] = "Fail Validation";
                    response["ErrorMessage"] = "No card number was given.";
                    return response;
                }
                response["TransactionResult"] = "Approved";
                response["MaskedCC"] = number.Substring(0, 2) + "***" + number.Substring(number.Length - 4);
                response["TransarmorToken"] = Token(number).ToString();
                return response;
            }

            response["TransactionResult"] = "Declined";
            response["ErrorMessage"] = "Declined by the payment stand-in: no charge, credit or void is made here.";
            response["TransarmorToken"] = request["TransarmorToken"]?.DeepClone();
            return response;
        }

        // The card's digits: a keyed number as typed, or the number in swiped track data (%B<number>^...).
        private static string CardNumber(string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            int start = text.StartsWith("%B") ? 2 : 0;
            return new string(text.Skip(start).TakeWhile(c => char.IsDigit(c) || c == ' ' || c == '-').Where(char.IsDigit).ToArray());
        }

        // A number the program can read back as an int (OnUpdating parses it), the same for the same card.
        private static int Token(string number)
        {
            var hash = SHA256.HashData(Encoding.ASCII.GetBytes(number));
            return 100000000 + (int)(BitConverter.ToUInt32(hash, 0) % 900000000);
        }
    }
}
