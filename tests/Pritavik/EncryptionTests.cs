using System;
using System.Linq;
using System.Text;
using Pritavik.Core.Encryption;
using Xunit;

namespace DPMS.Tests.Pritavik
{
    public class EncryptionTests
    {
        [Fact]
        public void Aes_EncryptsWithKeyAndIvAndDecryptsBack()
        {
            var cipher = AES.Encrypt("Patient 1042: balance 125.50", "0123456789abcdef", "fedcba9876543210");

            Assert.NotEqual(Encoding.UTF8.GetBytes("Patient 1042: balance 125.50"), cipher);
            Assert.Equal(32, cipher.Length);
            Assert.Equal("Patient 1042: balance 125.50", AES.Decrypt(cipher, "0123456789abcdef", "fedcba9876543210"));
        }

        [Fact]
        public void Aes_EmptyInputs_Throw()
        {
            var aes = new AES("0123456789abcdef", "fedcba9876543210");
            Assert.Throws<ArgumentNullException>(() => aes.Encrypt(""));
            Assert.Throws<ArgumentNullException>(() => aes.Decrypt(new byte[0]));
        }

        [Fact]
        public void Aes128_PrependsRandomIvAndDecryptsBack()
        {
            var key = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();

            var first = AES_128.Encrypt("4111111111111111", key);
            var second = AES_128.Encrypt("4111111111111111", key);

            // 16 bytes of IV, then the text padded to two blocks.
            Assert.Equal(16 + 32, first.Length);
            Assert.NotEqual(first.Take(16), second.Take(16));
            Assert.Equal("4111111111111111", AES_128.Decrypt(first, key));
            Assert.Equal("4111111111111111", AES_128.Decrypt(second, key));
        }

        [Fact]
        public void Rsa_EncryptsWithPublicKeyAndDecryptsWithPrivateKey()
        {
            var rsa = new RSA();

            var cipher = rsa.Encrypt("SmileLink secret");
            Assert.Equal("SmileLink secret", Encoding.ASCII.GetString(rsa.Decrypt(cipher)));

            var base64 = RSA.EncryptToBase64(rsa.PublicKey, "office 7");
            Assert.Equal("office 7", RSA.DecryptFromBase64(rsa.PrivateKey, base64));
            Assert.DoesNotContain("<D>", rsa.PublicKey);
        }

        [Fact]
        public void Md5_GivesLowercaseHexAndVerifiesIgnoringCase()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5.GetMD5Hash("abc"));
            Assert.True(MD5.VerifyMd5Hash("abc", "900150983CD24FB0D6963F7D28E17F72"));
            Assert.False(MD5.VerifyMd5Hash("abd", "900150983cd24fb0d6963f7d28e17f72"));
        }
    }
}
