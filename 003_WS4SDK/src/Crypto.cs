using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace WS_4_SDK
{
    /// <summary>
    /// These methods hash and encrypt the requests that will be sent to the web service.
    /// </summary>
    public static class Crypto
    {
        #region hash

        /// <summary>
        /// Sha256 hash.
        /// </summary>
        /// <param name="phrase">The string to be hashed using Sha256.</param>
        /// <returns>string representation </returns>
        public static string HashSHA256(string phrase)
        {
            // Null input returns null instead of throwing. An empty string still hashes to a fixed
            // digest.
            if (phrase == null)
                return null;
            UTF8Encoding encoder = new UTF8Encoding();
            SHA256CryptoServiceProvider sha256Hasher = new SHA256CryptoServiceProvider();
            // The hash is taken over UTF-8 bytes, so the receiving side must encode the phrase the
            // same way for digests to match.
            byte[] hashedDataBytes = sha256Hasher.ComputeHash(encoder.GetBytes(phrase));

            // SHA-256 gives 32 bytes, so the result is 64 uppercase hex characters.
            return ByteArrayToHexString(hashedDataBytes);
        }

        public static string HashSHA256ToBase64(string phrase)
        {
            if (phrase == null)
                return null;
            UTF8Encoding encoder = new UTF8Encoding();
            SHA256CryptoServiceProvider sha256Hasher = new SHA256CryptoServiceProvider();
            byte[] hashedDataBytes = sha256Hasher.ComputeHash(encoder.GetBytes(phrase));

            // 32 digest bytes encode to 44 Base64 characters, ending in one '='.
            return Convert.ToBase64String(hashedDataBytes);
        }

        public static string HashSHA384ToBase64(string phrase)
        {
            if (phrase == null)
                return null;
            UTF8Encoding encoder = new UTF8Encoding();
            SHA384CryptoServiceProvider sha384Hasher = new SHA384CryptoServiceProvider();
            byte[] hashedDataBytes = sha384Hasher.ComputeHash(encoder.GetBytes(phrase));

            // 48 digest bytes encode to exactly 64 Base64 characters, with no padding.
            return Convert.ToBase64String(hashedDataBytes);
        }


        public static string HashSHA512ToBase64(string phrase)
        {
            if (phrase == null)
                return null;
            UTF8Encoding encoder = new UTF8Encoding();
            SHA512CryptoServiceProvider sha512Hasher = new SHA512CryptoServiceProvider();
            byte[] hashedDataBytes = sha512Hasher.ComputeHash(encoder.GetBytes(phrase));

            // 64 digest bytes encode to 88 Base64 characters, ending in two '='.
            return Convert.ToBase64String(hashedDataBytes);
        }

        #endregion

        #region encrypt/decrypt - TripleDES

        /// <summary>
        /// Encrypts using Triple DES.
        /// </summary>
        /// <param name="phrase">The phrase to encrypt.</param>
        /// <param name="key">The key for encryption.</param>
        /// <param name="hashKey">if set to <c>true</c> [hash key].</param>
        /// <returns></returns>
        public static string EncryptTripleDESToBase64(string phrase, string key, bool hashKey = true)
        {
            //Convert key to hash
            byte[] hashKeybyte = (hashKey) ? HexStringToByteArray(HashMD5(key)): HexStringToByteArray(key);
            //Get phrase as byte array.
            byte[] phraseAsBytes = System.Text.Encoding.UTF8.GetBytes(phrase);

            //Configure TripleDES cryptography
            TripleDESCryptoServiceProvider TripleDES = new TripleDESCryptoServiceProvider();
            // With hashKey true, the MD5 hex decodes to 16 bytes, which TripleDES accepts as a
            // key. With false, the key must itself be hex for 16 or 24 bytes, or this assignment
            // throws. There is no null guard here, so a null phrase throws in GetBytes above.
            TripleDES.Key = hashKeybyte;//convert the key to bytes
            //Enforce requirements of the encryption method.
            TripleDES.Mode = System.Security.Cryptography.CipherMode.ECB;
            // ECB takes no IV, so the same phrase and key always give the same ciphertext. Mode
            // and padding must match DecryptTripleDESFromBase64 or decryption fails.
            TripleDES.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            ICryptoTransform desEncrypt = TripleDES.CreateEncryptor();
            //Transform and encrypt.
            byte[] resultByte = desEncrypt.TransformFinalBlock(phraseAsBytes, 0, phraseAsBytes.Length);

            //Dispose of all memory resources.
            TripleDES.Clear();

            // PKCS7 pads to the next 8-byte block. A 5-byte phrase becomes 8 bytes, and an 8-byte
            // phrase becomes 16, because a full pad block is added.
            return Convert.ToBase64String(resultByte);
        }

        /// <summary>
        /// Decrypts from base64 to text string.
        /// </summary>
        /// <param name="hash">The hash to decrypt.</param>
        /// <param name="key">The key for decryption.</param>
        /// <param name="hashKey">if set to <c>true</c> [hash key].</param>
        /// <returns></returns>
        public static string DecryptTripleDESFromBase64(string hash, string key, bool hashKey = true)
        {
            //Convert key to hash
            byte[] hashKeyByte = (hashKey) ? HexStringToByteArray(HashMD5(key)) : HexStringToByteArray(key);
            //Convert to base64 and get as byte array.
            byte[] toDecryptHashByte = System.Convert.FromBase64String(hash);

            //Configure TripleDES cryptography
            TripleDESCryptoServiceProvider TripleDES = new TripleDESCryptoServiceProvider();
            // The key must be derived exactly as on the encrypt side, with the same hashKey value.
            TripleDES.Key = hashKeyByte;
            //Enforce requirements of the encryption method.
            TripleDES.Mode = System.Security.Cryptography.CipherMode.ECB;
            TripleDES.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            ICryptoTransform decrypt = TripleDES.CreateDecryptor();
            //Transform and decrypt
            byte[] resultByte = decrypt.TransformFinalBlock(toDecryptHashByte, 0, toDecryptHashByte.Length);

            //Dispose of all memory resources.
            TripleDES.Clear();

            // A wrong key usually surfaces earlier, as a CryptographicException from the padding
            // check in TransformFinalBlock.
            return System.Text.Encoding.UTF8.GetString(resultByte);
        }

        #endregion

        #region encrypt/decrypt - AES

        /// <summary>
        /// Encrypts using AES.
        /// </summary>
        /// <param name="phrase">The phrase to encrypt.</param>
        /// <param name="key">The key for encryption.</param>
        /// <param name="hashKey">if set to <c>true</c> [hash key].</param>
        /// <returns></returns>
        public static string EncryptAESToBase64(string phrase, string key, bool hashKey = true)
        {
            // An empty phrase still encrypts, to one 16-byte padded block.
            if (phrase == null || key == null)
                return null;

            //Convert key to hash
            byte[] hashKeyByte = (hashKey) ? HexStringToByteArray(HashSHA256(key)) : HexStringToByteArray(key);
            //Get phrase as byte array.
            byte[] phraseAsBytes = System.Text.Encoding.UTF8.GetBytes(phrase);

            // AESCryptoServiceProvider
            byte[] resultByte;
            // With hashKey true, the SHA-256 hex decodes to 32 bytes, which selects AES-256. Raw
            // hex keys must be 32, 48 or 64 characters (16, 24 or 32 bytes).
            using (AesCryptoServiceProvider AESProvider = new AesCryptoServiceProvider()
            {
                Key = hashKeyByte,
                Mode = System.Security.Cryptography.CipherMode.ECB,
                Padding = System.Security.Cryptography.PaddingMode.PKCS7
            })
            {
                ICryptoTransform aesEncrypt = AESProvider.CreateEncryptor();
                //Transform and encrypt.
                resultByte = aesEncrypt.TransformFinalBlock(phraseAsBytes, 0, phraseAsBytes.Length);

                //Dispose of all memory resources.
                AESProvider.Clear();
            }
            // AES pads to 16-byte blocks, so a 20-byte phrase becomes 32 bytes and 44 Base64
            // characters.
            return Convert.ToBase64String(resultByte);
        }

        /// <summary>
        /// Decrypts from base64 to text string.
        /// </summary>
        /// <param name="hash">The hash to decrypt.</param>
        /// <param name="key">The key for decryption.</param>
        /// <param name="hashKey">if set to <c>true</c> [hash key].</param>
        /// <returns></returns>
        public static string DecryptAESFromBase64(string hash, string key, bool hashKey = true)
        {
            // A non-null but malformed Base64 string still throws FormatException below.
            if (hash == null || key == null)
                return null;

            //Convert key to hash
            byte[] hashKeyByte = (hashKey) ? HexStringToByteArray(HashSHA256(key)) : HexStringToByteArray(key);
            //Convert to base64 and get as byte array.
            byte[] toDecryptHashByte = System.Convert.FromBase64String(hash);

            //Configure AES cryptography
            AesCryptoServiceProvider aesProvider = new AesCryptoServiceProvider();
            // The key must be derived as in EncryptAESToBase64, with the same hashKey value.
            aesProvider.Key = hashKeyByte;
            //Enforce requirements of the encryption method.
            aesProvider.Mode = System.Security.Cryptography.CipherMode.ECB;
            // Must match the encrypt side's ECB/PKCS7 settings. A wrong key typically fails the
            // padding check and throws.
            aesProvider.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            ICryptoTransform decrypt = aesProvider.CreateDecryptor();
            //Transform and decrypt
            byte[] resultByte = decrypt.TransformFinalBlock(toDecryptHashByte, 0, toDecryptHashByte.Length);

            //Dispose of all memory resources.
            aesProvider.Clear();

            return System.Text.Encoding.UTF8.GetString(resultByte);
        }

        #endregion

        #region Legacy

        /// <summary>
        /// Converts inputArray to a hex string
        /// </summary>
        /// <param name="inputArray">The inputArray to be converted to a hex string.</param>
        internal static string ByteArrayToHexString(byte[] inputArray)
        {
            // Null stays null. An empty array gives an empty string.
            if (inputArray == null)
                return null;
            StringBuilder hexString = new StringBuilder("");
            // Each byte becomes two uppercase hex digits, e.g. {0x0A, 0xFF} gives "0AFF".
            for (int i = 0; i < inputArray.Length; i++)
                hexString.Append(inputArray[i].ToString("X2"));
            return hexString.ToString();
        }

        /// <summary>
        /// Converts inputString to a byte array. 
        /// </summary>
        /// <param name="inputString">The string to be converted to byte array</param>
        /// <returns></returns>
        internal static byte[] HexStringToByteArray(string inputString)
        {
            // Null passes through, so a caller assigning the result as a cipher key fails at that
            // assignment.
            if (inputString == null)
                return null;
            if (inputString.Length == 0)
                return new byte[0];
            // Each byte needs exactly two characters, so an odd length cannot be decoded.
            if (inputString.Length % 2 != 0)
                throw new Exception(
                    "Hex strings have an even number of characters and you have got an odd number of characters!");

            int number_of_bytes = inputString.Length / 2;
            byte[] bytes = new byte[number_of_bytes];

            for (int i = 0; i < number_of_bytes; i++)
            {
                // "0AFF" is split into "0A" and "FF", which decode to {10, 255}. Base-16 parsing
                // accepts either letter case.
                string next_byte = inputString.Substring(i * 2, 2);
                try
                {
                    bytes[i] = Convert.ToByte(next_byte, 16);
                }
                catch (Exception e)
                {
                    // The original parse exception is kept as the inner exception.
                    throw new Exception("Part of your \"hex\" string contains a non-hex value.", e);
                }
            }

            return bytes;
        }
        #endregion

        #region MD5 Hashing

        /// <summary>
        /// Computes the MD5 hash value for the specified plain text authentication value.
        /// </summary>
        /// <param name="phrase">Specifies a Plain Text value.</param>
        /// <returns>A MD5 hash value.</returns>
        public static string HashMD5(string phrase)
        {
            // Null input returns null, which the TripleDES callers then hand on as a null key.
            if (phrase == null)
                return null;
            UTF8Encoding encoder = new UTF8Encoding();
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();
            byte[] hashedDataBytes = md5Hasher.ComputeHash(encoder.GetBytes(phrase));

            // 16 MD5 bytes give 32 hex characters, which decode back to the 16-byte TripleDES key.
            return ByteArrayToHexString(hashedDataBytes);
        }
        #endregion
    }
}
