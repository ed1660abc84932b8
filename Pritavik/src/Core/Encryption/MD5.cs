/*
 * Computes MD5 digests of UTF-8 text as hex strings, and checks text against such a string.
 */
using System;
using System.Linq;
using System.Text;

namespace Pritavik.Core.Encryption
{
    public class MD5
    {
        /// <summary>
        /// Returns a string of two digit hex values of lowercase results. Edited this to avoid returning a Base64 string.
        /// This can be converted to a longer set of values to get more unique keys by adding the original text to the
        /// end of it and encoding again, creating an MD5 of a long array of two digit hex values of lowercase # results.
        /// http://stackoverflow.com/a/11038966
        /// http://stackoverflow.com/a/9925422
        /// http://stackoverflow.com/a/12416254
        /// http://stackoverflow.com/a/15088155
        /// http://stackoverflow.com/a/2664082
        /// http://stackoverflow.com/a/5740218
        /// http://stackoverflow.com/a/3769478
        /// </summary>
        public static string GetMD5Hash(string valueToHash)
        {
            // A new hash object is created on every call, so nothing is shared between callers.
            var md5Hash = System.Security.Cryptography.MD5.Create();
            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(valueToHash));
            // Create a new Stringbuilder to collect the bytes and create a string.
            StringBuilder sBuilder = new StringBuilder();
            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // x2 writes two lowercase hex digits per byte, so byte 10 becomes 0a and the full
                // result is always 32 characters long.
                sBuilder.Append(data[i].ToString("x2"));
            }
            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        /// <summary>
        /// Hashes the input again and compares the result ignoring case, so an uppercase hex digest
        /// of the same text also matches. A hash of any other length never matches.
        /// </summary>
        public static bool VerifyMd5Hash(string input, string hash)
        {
            // Hash the input.
            string hashOfInput = GetMD5Hash(input);

            // Create a StringComparer an compare the hashes.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            if (0 == comparer.Compare(hashOfInput, hash))
            {
                return true;
            }
            return false;
        }
    }
}
