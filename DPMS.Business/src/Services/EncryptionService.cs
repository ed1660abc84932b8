using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DPMS.Business.Services
{
    public class EncryptionService : IEncryptionService
    {
        public const string DEFAULT_KEY = "<DEFAULT_ENCRYPTION_KEY>";

        /// <summary>
        /// Encrypts or Decrypts a stream using AES.
        /// </summary>
        /// <param name="mode">
        /// Indicates the type of action to take.
        /// Write = Encrypt and Save the data.
        /// Read = Decrypt from an input stream.
        /// </param>
        /// <param name="key">The key to use in the encryption.</param>
        /// <param name="dataStream">The data to encrypt or the place to stored the decrypted output.</param>
        /// <param name="encryptedStream">The encrypted data or an input stream to decrypt.</param>
        /// <returns>True if the encryption or decryption was successful.</returns>
        private bool EncryptDecrypt_AES(CryptoStreamMode mode, string key, Stream dataStream, Stream encryptedStream)
        {
            int blockBitSize = 256;
            try
            {
                // Generate Key and Salt bytes.
                var saltBytes = new UnicodeEncoding().GetBytes(key);
                Rfc2898DeriveBytes secretKey = new Rfc2898DeriveBytes(key, saltBytes);

                #region AES
                using (var aes = new RijndaelManaged())
                {
                    aes.BlockSize = blockBitSize;
                    aes.Key = secretKey.GetBytes(aes.KeySize / 8);
                    aes.IV = secretKey.GetBytes(aes.BlockSize / 8);

                    ICryptoTransform cryptoTransform = (mode == CryptoStreamMode.Write) ? aes.CreateEncryptor() : aes.CreateDecryptor();

                    using (CryptoStream cryptoStream = new CryptoStream(encryptedStream, cryptoTransform, mode))
                    {
                        int data;
                        Stream from, to;
                        if (mode == CryptoStreamMode.Write)
                        {
                            from = dataStream;
                            to = cryptoStream;
                        }
                        else
                        {
                            from = cryptoStream;
                            to = dataStream;
                        }

                        while ((data = from.ReadByte()) != -1)
                            to.WriteByte((byte)data);
                    }
                }
                #endregion

                return true;
            }
            catch (Exception) { return false; }
        }

        public bool Encrypt(Func<string> getKey, Stream dataStream, Stream encryptedStream)
        {
            return EncryptDecrypt_AES(CryptoStreamMode.Write, getKey(), dataStream, encryptedStream);
        }

        public bool Decrypt(Func<string> getKey, Stream encryptedStream, Stream dataStream)
        {
            return EncryptDecrypt_AES(CryptoStreamMode.Read, getKey(), dataStream, encryptedStream);
        }
    }
}
