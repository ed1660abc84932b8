/*
 * Wraps RSACryptoServiceProvider for RSA with PKCS#1 v1.5 padding, keyed by XML key strings. An
 * instance generates one key pair and exposes both halves as XML. Its Encrypt loads the public
 * half and its Decrypt loads the private half into the same provider before each call. The static
 * methods take any XML key and need no instance, and the Base64 helpers carry ciphertext as text.
 */
using System;
using System.Text;

namespace Pritavik.Core.Encryption
{
    /// <summary>
    /// Encrypts or Decrypts data using the RSA algorithm.
    /// </summary>
    public class RSA
    {
        private System.Security.Cryptography.RSACryptoServiceProvider _RSAProvider;
        private string _PublicKey;

        public string PublicKey
        {
            get { return _PublicKey; }
        }

        private string _PrivateKey;

        public string PrivateKey
        {
            get { return _PrivateKey; }
        }

        //http://security.stackexchange.com/a/33900
        private bool _UseOEAP = false;

        /// <summary>
        /// Generates a RSA public and private key with the specified key size.
        /// </summary>
        public RSA(int keysize)
        {
            _RSAProvider = new System.Security.Cryptography.RSACryptoServiceProvider(keysize);
            _PublicKey = _RSAProvider.ToXmlString(false);
            // ToXmlString(false) holds only the public modulus and exponent; passing true adds the
            // private parameters.
            _PrivateKey = _RSAProvider.ToXmlString(true);
        }

        /// <summary>
        /// Generates a RSA public and private key with a key size of 1024 bits.
        /// </summary>
        public RSA()
        {
            _RSAProvider = new System.Security.Cryptography.RSACryptoServiceProvider(1024);
            _PublicKey = _RSAProvider.ToXmlString(false);
            _PrivateKey = _RSAProvider.ToXmlString(true);
        }

        //http://security.stackexchange.com/a/33900
        //Encrypt the data using the public key
        public byte[] Encrypt(string input)
        {
            byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(input);
            // Loading the public XML replaces the provider's key pair with a public-only key. That
            // is why Decrypt reloads the private XML instead of relying on the key generated in
            // the constructor.
            _RSAProvider.FromXmlString(_PublicKey);
            // False selects PKCS#1 v1.5 padding, which limits input to the key size in bytes minus
            // 11. For a 1024-bit key that is 117 UTF-8 bytes; longer input throws
            // CryptographicException.
            return _RSAProvider.Encrypt(inputBytes, _UseOEAP); //do not use OEAP, will cause exception on some platforms
        }

        //http://security.stackexchange.com/a/33900
        //Decrypt the data using the private key
        public byte[] Decrypt(byte[] input)
        {
            _RSAProvider.FromXmlString(_PrivateKey);
            return _RSAProvider.Decrypt(input, _UseOEAP); //do not use OEAP, will cause exception on some platforms
        }

        //http://security.stackexchange.com/a/33900
        //Encrypt the data using the public key
        public static byte[] Encrypt(string key, string input)
        {
            // The 1024-bit key generated here is replaced by FromXmlString, so the effective key
            // size is that of the XML key passed in.
            var rsa = new System.Security.Cryptography.RSACryptoServiceProvider(1024);
            byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(input);
            rsa.FromXmlString(key);
            return rsa.Encrypt(inputBytes, false); //do not use OEAP, will cause exception on some platforms
        }

        //http://security.stackexchange.com/a/33900
        //Decrypt the data using the private key
        public static byte[] Decrypt(string key, byte[] input)
        {
            var rsa = new System.Security.Cryptography.RSACryptoServiceProvider(1024);
            rsa.FromXmlString(key);
            // A public-only XML key cannot decrypt; this call needs the private XML, such as
            // PrivateKey.
            return rsa.Decrypt(input, false); //do not use OEAP, will cause exception on some platforms
        }

        public static string EncryptToBase64(string key, string input)
        {
            return Convert.ToBase64String(Encrypt(key, input));
        }

        public static string DecryptFromBase64(string key, string input)
        {
            // Reverses EncryptToBase64: turns the Base64 text back into ciphertext, decrypts it,
            // and reads the resulting bytes as UTF-8.
            return Encoding.UTF8.GetString(Decrypt(key, Convert.FromBase64String(input)));
        }
    }
}
