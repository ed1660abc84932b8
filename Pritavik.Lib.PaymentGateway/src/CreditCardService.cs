/*
 * Handles card numbers and swiped stripe data without keeping state. Most methods first strip
 * whitespace with SanitizeCardNumber, then classify the card by leading digit and length, run the
 * Luhn check, or cut out digits for masking. ParseTrackData splits swiped data on '^' into a
 * TrackDataModel and reuses GetCardType, AcctNum1 and AcctNum2 on the extracted number.
 */
using System;
using System.Text.RegularExpressions;
using Pritavik.Lib.PaymentGateway.Models;

namespace Pritavik.Lib.PaymentGateway
{
    public class CreditCardService : ICreditCardService
    {
        /// <summary>
        /// Returns the first two digits after sanitizing. Null or empty input gives an empty
        /// string, while fewer than two sanitized characters makes Substring throw.
        /// </summary>
        public string AcctNum1(string cardNumber)
        {
            if (!string.IsNullOrEmpty(cardNumber))
            {
                var sanitized = SanitizeCardNumber(cardNumber);
                return sanitized.Substring(0, 2);
            }
            return string.Empty;
        }

        public string AcctNum2(string cardNumber)
        {
            if (!string.IsNullOrEmpty(cardNumber))
            {
                var sanitized = SanitizeCardNumber(cardNumber);
                // Takes the last four characters: "4111 1111 1111 1111" gives "1111". Fewer than
                // four characters throws.
                return sanitized.Substring(sanitized.Length - 4, 4);
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds MMYY with zero padding: month 3, year 5 gives "0305".
        /// </summary>
        public string ExpirationDate(byte month, byte year)
        {
            return $"{month.ToString().PadLeft(2, '0')}{year.ToString().PadLeft(2, '0')}";
        }

        /// <summary>
        /// Removes every whitespace run, inner ones included; dashes and other separators stay.
        /// Null input throws on Trim.
        /// </summary>
        public string SanitizeCardNumber(string cardNumber)
        {
            return Regex.Replace(cardNumber.Trim(), @"\s+", string.Empty);
        }

        public CardType GetCardType(string cardNumber)
        {
            // Blank input returns before sanitizing, so the indexing of the first character below
            // has something to read.
            if (string.IsNullOrWhiteSpace(cardNumber))
            {
                return CardType.Invalid;
            }

            cardNumber = SanitizeCardNumber(cardNumber);
            var len = cardNumber.Length;
            switch (cardNumber[0])
            {
                case '3':
                    if (len != 14 && len != 15)
                        return CardType.Invalid;

                    // Prefix 3 is decided by length alone: 14 digits is Diners, 15 is American
                    // Express.
                    return (len == 14) ? CardType.Diners : CardType.AmericanExpress;
                case '4':
                    return (len == 13 || len == 16) ? CardType.Visa : CardType.Invalid;
                case '5':
                    return (len == 16) ? CardType.MasterCard : CardType.Invalid;
                case '6':
                    return (len == 16) ? CardType.Discover : CardType.Invalid;
            }

            return CardType.Invalid;
        }

        /// <summary>
        /// Keeps the first and last four characters: "4111111111111111" becomes "4111***1111".
        /// Input shorter than four throws.
        /// </summary>
        public string MaskCCData(string dataToMask)
        {
            return dataToMask.Substring(0, 4) + "***" + dataToMask.Substring(dataToMask.Length - 4);
        }

        public bool CardNumberIsValid(string cardNumber)
        {
            if (string.IsNullOrWhiteSpace(cardNumber))
            {
                return false;
            }
            // https://en.wikipedia.org/wiki/Luhn_algorithm
            cardNumber = SanitizeCardNumber(cardNumber);
            int sum = 0, i;
            int len = cardNumber.Length - 1;
            for (i = 0; i < len; i++)
            {
                // len indexes the check digit, and i walks the other digits right to left. The
                // factor 1 + (i + 1) % 2 is 2 for even i, so the digit beside the check digit is
                // doubled, and any result of 10 or more drops 9.
                var next = ((cardNumber[len - i - 1] - '0') * (1 + (i + 1) % 2));
                sum += next < 10 ? next : next - 9;
            }

            // Valid when the check digit completes a multiple of ten. For "59", 5 doubles to 10,
            // becomes 1, and (10 - 1) % 10 is 9.
            return ((10 - (sum % 10)) % 10 == cardNumber[len] - '0');
        }

        /// <summary>
        /// Blank input returns an empty model; otherwise, fewer than three '^'-separated parts
        /// makes the indexing throw.
        /// </summary>
        public TrackDataModel ParseTrackData(string trackData)
        {
            var trackModel = new TrackDataModel();
            if (!string.IsNullOrWhiteSpace(trackData))
            {
                var split = trackData.Split('^');
                //A card's track data consists of 3 tracks. Track 1 is set up on 7-bit characters and tracks 2 and 3 are set up for 5-bit characters.

                trackModel.CardHolder = split[1].Trim().Replace("/", " ");
                // The third part starts with YYMM: "2512" gives ExpYear 25 and ExpMonth 12.
                trackModel.ExpiryDate = split[2].Substring(0, 4);
                trackModel.ExpMonth = Convert.ToByte(split[2].Substring(2, 2));
                trackModel.ExpYear = Convert.ToByte(split[2].Substring(0, 2));
                trackModel.CreditCardNumber = split[0].Replace("%B", "").Trim();
                trackModel.CardType = GetCardType(trackModel.CreditCardNumber);
                trackModel.First2Digit = AcctNum1(trackModel.CreditCardNumber);
                trackModel.Last4Digit = AcctNum2(trackModel.CreditCardNumber);

                // Track 1 is the text between a leading '%' and the first '?', both excluded;
                // otherwise it is empty.
                Func<string, string> GetTrack1Data = (data) =>
                {
                    if (data.StartsWith("%") && data.Contains("?"))
                    {
                        return data.Substring(1, data.IndexOf('?') - 1);
                    }
                    else
                    {
                        return "";
                    }
                };
                Func<string, string> GetTrack2Data = (data) =>
                {
                    // Track 2 must start with ';' right after the first '?'. With no '?', IndexOf
                    // gives -1 and the whole string is tested.
                    var remainingData = data.Substring(data.IndexOf("?") + 1);
                    if (remainingData.StartsWith(";") && remainingData.Contains("?"))
                    {
                        return remainingData.Substring(1, remainingData.IndexOf('?') - 1);
                    }
                    else
                    {
                        return "";
                    }
                };
                trackModel.Track1 = GetTrack1Data(trackData);
                trackModel.Track2 = GetTrack2Data(trackData);
            }
            return trackModel;
        }

        /// <summary>
        /// Joins parts that were already extracted: "41" and "1111" give "41***1111".
        /// </summary>
        public string MaskCCData(string acctNum1, string acctNum2)
        {
            return string.Format("{0}***{1}", acctNum1, acctNum2);
        }
    }
}
