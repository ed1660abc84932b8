/*
 * Derives a 16-byte key from two strings by hashing each one with MD5 and joining slices of the
 * hex text, and returns the result as Base64.
 */
using System;
using System.Text;
using Pritavik.Core.Encryption;

namespace Pritavik.Core.Encryption
{
    public static class EncryptionUtilities
    {
        /// <summary>
        /// Gets the first 8 characters of the MD5 hash of key1 and the first 8 characters of the MD5 hash of key2 to build a master key.
        /// </summary>
        public static string CreateMasterKey(string key1, string key2)
        {
            byte[] part01 = GetKeyPart(key1, 8);
            byte[] part02 = GetKeyPart(key2, 8);
            byte[] masterKey = new byte[16];
            Buffer.BlockCopy(part01, 0, masterKey, 0, 8);
            Buffer.BlockCopy(part02, 0, masterKey, 8, 8);
            // 16 bytes encode to a 24-character Base64 string.
            return Convert.ToBase64String(masterKey);
        }

        /// <summary>
        /// Returns the byte represented portion of the MD5Hash of a key, up to size long.
        /// </summary>
        private static byte[] GetKeyPart(string key, int size)
        {
            string keyHash = MD5.GetMD5Hash(key);
            // These are the bytes of the lowercase hex characters, not the digest itself. So 8
            // bytes here cover 8 hex digits, which is 4 bytes of the actual hash. A size above 32
            // makes the copy throw.
            byte[] keyHashBytes = Encoding.UTF8.GetBytes(keyHash);
            byte[] keyPartBytes = new byte[size];
            Buffer.BlockCopy(keyHashBytes, 0, keyPartBytes, 0, size);
            return keyPartBytes;
        }
    }
}
