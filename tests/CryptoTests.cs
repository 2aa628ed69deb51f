/*
 * Checks the SDK's Crypto helpers: AES and 3DES round trips, published hash values, and the errors
 * raised for an unusable raw key.
 */
using System;
using WS_4_SDK;
using Xunit;

namespace Security.Tests
{
    public class CryptoTests
    {
        /// <summary>
        /// The é checks that a non-ASCII character survives encryption and decryption.
        /// </summary>
        private const string Xml = "<Ping><Request>é</Request></Ping>";

        [Fact]
        public void AesAndTripleDesRoundTrip()
        {
            Assert.Equal(Xml, Crypto.DecryptAESFromBase64(Crypto.EncryptAESToBase64(Xml, "key"), "key"));
            Assert.Equal(Xml, Crypto.DecryptTripleDESFromBase64(Crypto.EncryptTripleDESToBase64(Xml, "key"), "key"));
            // The same text under two different keys must not give the same ciphertext.
            Assert.NotEqual(Crypto.EncryptAESToBase64(Xml, "key"), Crypto.EncryptAESToBase64(Xml, "other"));
        }

        [Fact]
        public void HashesGiveTheirKnownValues()
        {
            // Published digests of "abc": SHA-256 as uppercase hex and as Base64, then MD5 as
            // uppercase hex.
            Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD", Crypto.HashSHA256("abc"));
            Assert.Equal("ungWv48Bz+pBQUDeXa4iI7ADYaOWF3qctBD/YfIAFa0=", Crypto.HashSHA256ToBase64("abc"));
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Crypto.HashMD5("abc"));
        }

        [Fact]
        public void KeyThatIsNotHexIsRefusedWhenItIsNotHashed()
        {
            // With the third argument false, the key must parse as hex: "zz" fails as non-hex and
            // "abc" fails for its odd length.
            var ex = Assert.Throws<Exception>(() => Crypto.EncryptAESToBase64(Xml, "zz", false));
            Assert.Contains("non-hex", ex.Message);
            ex = Assert.Throws<Exception>(() => Crypto.EncryptTripleDESToBase64(Xml, "abc", false));
            Assert.Contains("odd number", ex.Message);
        }
    }
}
