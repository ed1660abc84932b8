using System;
using System.Security.Cryptography;
using System.Text;

namespace Pritavik.Lib.PaymentGateway.Encryption
{
 /// <summary>
 /// Computes lowercase hexadecimal MD5 digests of UTF-8 text and checks inputs against them.
 /// </summary>
 public class MD5
 {
  public static string GetMD5Hash(string valueToHash)
  {
   var md5Hasher = System.Security.Cryptography.MD5.Create();

			// Convert the input string to a byte array and compute the hash. 
			byte[] data = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(valueToHash));

			// Create a new Stringbuilder to collect the bytes 
			// and create a string.
			StringBuilder sBuilder = new StringBuilder();

			// Loop through each byte of the hashed data  
			// and format each one as a hexadecimal string. 
			for (int i = 0; i < data.Length; i++)
			{
				// "x2" pads each byte to two lowercase hex digits, so a 16-byte digest always
				// gives a 32-character string.
				sBuilder.Append(data[i].ToString("x2"));
			}

			// Return the hexadecimal string. 
			return sBuilder.ToString();
  }

		/// <summary>
		/// Case-insensitive, so a stored hash in uppercase hex still matches the lowercase output
		/// of GetMD5Hash.
		/// </summary>
		public static bool VerifyMd5Hash(string input, string hash)
		{
			// Hash the input. 
			string hashOfInput = GetMD5Hash(input);

			// Create a StringComparer an compare the hashes.
			StringComparer comparer = StringComparer.OrdinalIgnoreCase;

			return comparer.Compare(hashOfInput, hash) == 0;
		}

 }
}
