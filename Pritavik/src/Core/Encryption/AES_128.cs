/*
 * Encrypts strings with AES-CBC under a 16-byte key given as raw bytes, using a fresh random IV
 * for every message. Encrypt prepends that IV to the ciphertext, and Decrypt reads the first 16
 * bytes back as the IV, so the two methods work only as a pair and only the key has to be shared.
 * Because the IV changes on each call, encrypting the same text twice gives different output. The
 * static overloads wrap a one-call instance.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace Pritavik.Core.Encryption
{
    //Use when having to pre generate the keys or they must be deterministic on both sides.
    //Typically used when generating the key and IV elsewhere such as another system or machine.
    public class AES_128
    {
        private const int BlockSize = 16; // Bytes, same thing as 128 BITs
        private byte[] _SecretKey; // 128 BIT key

        public AES_128(byte[] key)
        {
            _SecretKey = new byte[BlockSize];
            // Exactly 16 bytes are copied: extra bytes in a longer key are ignored, and a shorter
            // key makes BlockCopy throw.
            Buffer.BlockCopy(key, 0, _SecretKey, 0, BlockSize);
        }

        public byte[] Encrypt(string plainText)
        {
            if (plainText == null || plainText.Length <= 0)
                throw new ArgumentNullException("plainText");
            
            if (_SecretKey == null || _SecretKey.Length == 0)
                throw new ArgumentNullException("Key");

            // to prepend
            byte[] IV256;
            byte[] encrypted;

            // Create an AesCryptoServiceProvider object
            // with the specified key and IV.
            using (AesCryptoServiceProvider aesAlg = new AesCryptoServiceProvider())
            {
                //mode will default to CBC, padding will default to PKCS7 (BlockSize=64 )
                aesAlg.Key = _SecretKey;
                // A new random IV is made on every call. It is not stored on the instance, so it
                // travels only inside the returned array.
                aesAlg.GenerateIV();

                // Create an encryptor to perform the stream transform.
                using (ICryptoTransform encryptor = aesAlg.CreateEncryptor())
                {
                    // Create the streams used for encryption.
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        using (CryptoStream csEncrypt = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                        {
                            // The text is written as UTF-8 without a byte-order mark. Disposing
                            // the writer closes the CryptoStream and flushes the final padded
                            // block before the buffer is read below.
                            using (var stremWriter = new StreamWriter(csEncrypt))
                            {
                                //Write all data to the stream.
                                stremWriter.Write(plainText);
                            }
                            encrypted = memoryStream.ToArray();
                            // The result is laid out as the IV followed by the ciphertext. A
                            // 5-byte UTF-8 text pads to one 16-byte block, giving 16 + 16 = 32
                            // bytes; a 16-byte text gives 16 + 32 = 48.
                            IV256 = new byte[BlockSize + encrypted.Length];
                            // Copy IV256 in postion 128 (advance 128 positions)
                            Buffer.BlockCopy(aesAlg.IV, 0, IV256, 0, BlockSize);
                            // add the body
                            Buffer.BlockCopy(encrypted, 0, IV256, BlockSize, encrypted.Length);
                        }
                    }
                }
            }

            return IV256;
        }

        //http://msdn.microsoft.com/en-us/library/system.security.cryptography.aescryptoserviceprovider.aspx
        public string Decrypt(byte[] cipherText)
        {
            if (cipherText == null || cipherText.Length == 0)
                throw new ArgumentNullException("cipherText");
            
            if (_SecretKey == null || _SecretKey.Length == 0)
                throw new ArgumentNullException("Key");            

            string plainText = null;
            // Create an AesCryptoServiceProvider object
            using (AesCryptoServiceProvider aesAlg = new AesCryptoServiceProvider())
            {
                aesAlg.Key = _SecretKey;
                // Create the streams used for decryption.
                using (MemoryStream memoryStream = new MemoryStream(cipherText))
                {
                    // Read IV, first 128 positions are IV
                    byte[] IV = new byte[BlockSize];
                    // Reading the IV advances the stream past it, so the CryptoStream built on the
                    // same stream starts at the first ciphertext byte.
                    memoryStream.Read(IV, 0, BlockSize);
                    aesAlg.IV = IV;
                    // Create a decryptor to perform the stream transform with full IV content
                    using (ICryptoTransform decryptor = aesAlg.CreateDecryptor())
                    {
                        using (CryptoStream csDecrypt = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                        {
                            using (var streamReader = new StreamReader(csDecrypt))
                            {
                                // Padding is validated at the end of the read, so a wrong key or a
                                // damaged layout typically throws CryptographicException here.
                                plainText = streamReader.ReadToEnd();
                            }
                        }
                    }
                }
            }

            return plainText;
        }

        /// <summary>
        /// Each call builds a new instance, so the constructor's rule about key length applies.
        /// </summary>
        public static byte[] Encrypt(string input, byte[] key)
        {
            AES_128 aes = new AES_128(key);
            return aes.Encrypt(input);
        }

        public static string Decrypt(byte[] input, byte[] key)
        {
            AES_128 aes = new AES_128(key);
            return aes.Decrypt(input);
        }
    }
}
