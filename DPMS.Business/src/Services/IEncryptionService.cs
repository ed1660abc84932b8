/*
 * Encrypts or decrypts from one stream into another, gets the key through a callback, and reports
 * success as a bool.
 */
using System.IO;

namespace DPMS.Business.Services
{
    public interface IEncryptionService
    {
        bool Decrypt(System.Func<string> getKey, Stream encryptedStream, Stream dataStream);
        bool Encrypt(System.Func<string> getKey, Stream dataStream, Stream encryptedStream);
    }
}
