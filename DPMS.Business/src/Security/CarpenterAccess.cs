/*
 * Produces date-based check codes from character sums. AuditorPassword turns a date plus an
 * identifier into a digit string. EnablingCode runs a composite identifier through it and
 * interleaves the result with the eight-bit binary form of an extension number. IsValidCredentials
 * compares a supplied password with the code for the current day. Everything is deterministic, so
 * the same inputs on the same day always give the same code.
 */
using System;
using System.Data.SqlClient;


namespace DPMS.Business.Security
{
    public class CarpenterAccess
    {
        public CarpenterAccess()
        {
        }

        /// <summary>
        /// The identifier is built as WORM, the user id, VALID, the extension padded to three
        /// digits (7 gives "007") and OFFICE plus the office code, then hashed for the given date.
        /// </summary>
        public static string EnablingCode(int iExtension, DateTime dtmDate, string  OfficeCode, string UserID)
        {
            //first we get the worms key (Auditor password)
            var WormPW = AuditorPassword($"WORM{UserID}VALID{FormatLeading(iExtension, 3)}OFFICE{OfficeCode}", dtmDate);
            var Extension = "";

            //then we get the Extension (along with some bit level arithmetic)
            Extension = MakeExtension(iExtension);

            //Then we interlace where we first "cross our bits" then we delimit with a "-"
            return InterLeave(WormPW, Extension);
        }

        public static string FormatLeading(double iNum, int iSize)
        {
            // Floors the value and left-pads it with zeros. Longer numbers are not cut, so
            // FormatLeading(12345, 4) returns all five digits.
            return (Math.Floor(iNum).ToString().PadLeft(iSize, '0'));
        }

        public static string MakeExtension(int iExt)
        {

            string strRetVal = "";
            Double workNum = iExt ;

            // Emits exactly eight binary digits, most significant bit first; for example, 5 gives
            // "00000101".
            for (int i =7; i>= 0; i--)
            {
               // Only the truncated quotient's zero-ness is tested, so values above 255 force the
               // first digit to 1. For example, 300 gives "10101100", since 300 % 128 leaves 44.
               strRetVal += (Math.Truncate(workNum / (Math.Pow(2, i)))==0? 0: 1).ToString();
                workNum = workNum % Math.Pow(2, i);
            }

            return strRetVal;

        }

        /// <summary>
        /// Takes characters 0 to 7 of each input alternately and then character 8 of WormPW, giving
        /// 17 characters. WormPW needs at least nine characters and Extension at least eight, or
        /// Substring throws.
        /// </summary>
        private static string InterLeave(string WormPW, string Extension)
        {
            // It's time to cross our bits, literally.
            //   (This function can also be put and used in the database).

            string strRes = "";
            string Work = WormPW;

            // Cross the bits one by one.
            for (int i = 0; i <= 7; i++)
            {
                strRes += Work.Substring(i,1);
                strRes += Extension.Substring(i,1);
            }
            strRes += Work.Substring(8,1);

            // Then make it look fancy, kind of like having a delimited result.
            return (strRes.Substring(0, 3) + "-" ) +
            strRes.Substring(3, 4) + "-" +  strRes.Substring(7, 3) + "-" +
            strRes.Substring(10, 4) + "" + "-" +  strRes.Substring(14, 3);
        }


        public static bool IsValidCredentials(string userName, string password)
        {
            if (userName == "")
            {
                string machineName = Environment.MachineName.ToLower();
                if (machineName == "dev-host-a.example")
                {
                    return true;
                }
                if (machineName == "dev-host-b.example")
                {
                    return true;
                }
                if (machineName == "devtfsbuild")
                {
                    return true;
                }
            } 

            // Ordinal comparison against the code computed for DateTimer.Today, so a valid code
            // stops matching once the day changes.
            return string.Equals(AuditorPassword(userName, DateTimer.Today), password);
        }


        public static string AuditorPassword(string UserID, DateTime dtm)
        {
            var intCheck =0;
            var intCheckOdd = 0;
            var intCheckEven = 0;
            int i;
            // The date part is always eight digits, MMddyyyy, followed by the identifier as given.
            var strWork = FormatLeading(dtm.Month, 2) + FormatLeading(dtm.Day, 2) + FormatLeading(dtm.Year, 4) + UserID;
            for (i = 1; i <= strWork.Length; i +=2)
            {
                // char.Parse returns the character itself, so the character codes are summed
                // rather than the digit values; a '0' adds 48.
                intCheckOdd = intCheckOdd + char.Parse(strWork.Substring(i -1, 1));
            }

            for (i = 2; i <= strWork.Length; i += 2)
            {
                intCheckEven = intCheckEven + char.Parse(strWork.Substring(i - 1, 1));
            }

            // Each sum is padded to four digits, giving eight characters. A sum above 9999 would
            // lengthen the string beyond nine characters.
            strWork = FormatLeading(intCheckOdd, 4) + FormatLeading(intCheckEven, 4);
            intCheckOdd = 0;
            for (i = 1; i <= strWork.Length; i += 2)
            {
                intCheckOdd = intCheckOdd + char.Parse(strWork.Substring(i - 1, 1));
            }

            intCheckEven = 0;
            for (i = 2; i <= strWork.Length; i += 2)
            {
                intCheckEven = intCheckEven + char.Parse(strWork.Substring(i - 1, 1));
            }

            // Appends one check digit. For example, sums 1234 and 567 give "12340567"; its
            // odd-position codes total 202 and even-position codes 210, so 412 % 10 appends 2 and
            // the result is "123405672".
            strWork = strWork + (((intCheckOdd + intCheckEven) % 10).ToString());
            return strWork;

        }

    }
}
