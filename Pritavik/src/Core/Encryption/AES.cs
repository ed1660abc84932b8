/*
 * Encrypts strings to AES-CBC byte arrays and decrypts them back, using a key and IV that are
 * fixed when the instance is built from two strings. The constructor fills the two 16-byte fields.
 * Each Encrypt or Decrypt call then builds a fresh provider from those fields, so under one
 * instance the same text always yields the same ciphertext. The static overloads build a throwaway
 * instance per call, so a pair of them round-trips only when given the same key and IV strings.
 * AESDataKeys simply carries such a key and IV pair.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace Pritavik.Core.Encryption
{
    //libsodium is a modern, portable, easy to use crypto library.
    //A good example use of transport encryption (vs. using RSA to gen a public/private key)
    public class AES
    {
        //you should know the original Block size and the IV size
        private byte[] _SecretKey;
        private byte[] _IV;

        public AES(string key, string IV)
        {
            _IV = new byte[16];
            _SecretKey = new byte[16];
            // Buffer.BlockCopy counts bytes, and ToArray gives a char array of two bytes per char,
            // so this copies the first key.Length bytes of the UTF-16 chars. A 16-char key
            // therefore fills the field from its first 8 chars. A key longer than 16 chars makes
            // the copy overrun the 16-byte field and throw. A shorter key leaves the tail bytes as
            // the array was created.
            Buffer.BlockCopy(key.ToArray(), 0, _SecretKey, 0, key.Length);
            // The IV string follows the same byte-count rule as the key: at most 16 chars, copied
            // as UTF-16 memory.
            Buffer.BlockCopy(IV.ToArray(), 0, _IV, 0, IV.Length);
        }

        /*
         * http://stackoverflow.com/a/11645831
         * http://stackoverflow.com/a/11645859
         * http://stackoverflow.com/a/36081547
         */
        public byte[] Encrypt(string plainText)
        {
            // An empty string is rejected the same way as null, both with ArgumentNullException.
            if (plainText == null || plainText.Length <= 0)
                throw new ArgumentNullException("plainText");
            
            if (_SecretKey == null || _SecretKey.Length == 0)
                throw new ArgumentNullException("Key");
            if (_IV == null || _IV.Length == 0)
                throw new ArgumentNullException("IV");

            byte[] encrypted;
            // Create an AesCryptoServiceProvider object
            // with the specified key and IV.
            using (AesCryptoServiceProvider aesAlg = new AesCryptoServiceProvider())
            {
                //mode will default to CBC, padding will default to PKCS7 (pkcs5 == pkcs7 BlockSize=64 )
                aesAlg.Key = _SecretKey;
                aesAlg.IV = _IV;

                // Create an encryptor to perform the stream transform.
                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                // Create the streams used for encryption.
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        // The writer encodes the text as UTF-8 without a byte-order mark.
                        // Disposing it also disposes the CryptoStream, which writes the final
                        // padded block.
                        using (var stremWriter = new StreamWriter(csEncrypt))
                        {
                            //Write all data to the stream.
                            stremWriter.Write(plainText);
                        }
                        // This is read only after the writer's using block ends, so the buffer
                        // already holds the complete ciphertext; MemoryStream.ToArray still works
                        // on a closed stream. Output length is the UTF-8 byte count rounded up to
                        // the next multiple of 16: 5 bytes give 16, and 16 bytes give 32 because a
                        // full padding block is added.
                        encrypted = memoryStream.ToArray();
                    }
                }
            }

            return encrypted;
        }

        //http://msdn.microsoft.com/en-us/library/system.security.cryptography.aescryptoserviceprovider.aspx
        public string Decrypt(byte[] cipherText)
        {
            if (cipherText == null || cipherText.Length == 0)
                throw new ArgumentNullException("cipherText");
            
            if (_SecretKey == null || _SecretKey.Length == 0)
                throw new ArgumentNullException("Key");
            if (_IV == null || _IV.Length == 0)
                throw new ArgumentNullException("IV");

            string plainText = null;
            // Create an AesCryptoServiceProvider object
            // with the specified key and IV.
            using (AesCryptoServiceProvider aesAlg = new AesCryptoServiceProvider())
            {
                //mode will default to CBC, padding will default to PKCS7 (pkcs5 == pkcs7 BlockSize=64 )
                aesAlg.Key = _SecretKey;
                aesAlg.IV = _IV;

                // Create a decryptor to perform the stream transform.
                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                // Create the streams used for decryption.
                using (MemoryStream memoryStream = new MemoryStream(cipherText))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        using (var streamReader = new StreamReader(csDecrypt))
                        {
                            // ReadToEnd drives the decryptor to the end, where padding is checked
                            // and stripped. A wrong key or IV, or a truncated buffer, typically
                            // surfaces here as a CryptographicException.
                            plainText = streamReader.ReadToEnd();
                        }
                    }
                }
            }

            return plainText;
        }

        /// <summary>
        /// Builds a new instance from the key and IV strings for this single call, so the
        /// constructor's length rules apply to both strings.
        /// </summary>
        public static byte[] Encrypt(string input, string key, string IV)
        {
            AES aes = new AES(key, IV);
            return aes.Encrypt(input);
        }

        public static string Decrypt(byte[] input, string key, string IV)
        {
            AES aes = new AES(key, IV);
            return aes.Decrypt(input);
        }
    }

    public class AESDataKeys
    {
        public string Key { get; set; }
        public string IV { get; set; }
    }
}
