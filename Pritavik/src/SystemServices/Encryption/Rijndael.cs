using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Pritavik.SystemServices.Encryption
{
    /// <summary>
    /// Encrypts and decrypts short text fields (account and card numbers) with Rijndael (AES).
    /// The key and IV are derived from the pass phrase in the program's appSettings key
    /// "RijndaelKey"; the cipher text is Base64.
    /// </summary>
    public class Rijndael
    {
        private readonly string _passPhrase;

        public Rijndael()
        {
            _passPhrase = ConfigurationManager.AppSettings["RijndaelKey"];
            if (string.IsNullOrEmpty(_passPhrase))
                throw new InvalidOperationException("The appSettings key 'RijndaelKey' is not set.");
        }

        public string Encrypt(string plainText)
        {
            using (var aes = Create())
            using (var output = new MemoryStream())
            {
                using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    var bytes = Encoding.UTF8.GetBytes(plainText ?? "");
                    crypto.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        public string Decrypt(string cipherText)
        {
            using (var aes = Create())
            using (var input = new MemoryStream(Convert.FromBase64String(cipherText ?? "")))
            using (var crypto = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
            using (var reader = new StreamReader(crypto, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        private RijndaelManaged Create()
        {
            byte[] salt;
            using (var sha = SHA256.Create())
                salt = sha.ComputeHash(Encoding.UTF8.GetBytes(_passPhrase));
            var derive = new Rfc2898DeriveBytes(_passPhrase, salt);
            var aes = new RijndaelManaged();
            aes.Key = derive.GetBytes(32);
            aes.IV = derive.GetBytes(16);
            return aes;
        }
    }
}
