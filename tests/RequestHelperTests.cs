/*
 * Checks the request-signing and response-handling helpers against the framework's own hash and
 * the shared Crypto routines: signatures, header values, and decryption of a serialized service
 * reply.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using WS_4_SDK;
using WS_4_SDK.Models.Response;
using Xunit;

namespace Security.Tests
{
    public class RequestHelperTests
    {
        [Theory]
        [InlineData(ShaEncryption.SHA256, "SHA256")]
        [InlineData(ShaEncryption.SHA384, "SHA384")]
        [InlineData(ShaEncryption.SHA512, "SHA512")]
        public void SignatureIsTheHashOfPrivateKeyAndBody(ShaEncryption version, string algorithm)
        {
            // The expected signature hashes the private key followed by the body, so the key comes
            // first even though buildSignature takes the body before the key.
            var expected = Convert.ToBase64String(HashAlgorithm.Create(algorithm).ComputeHash(Encoding.UTF8.GetBytes("private" + "body")));
            Assert.Equal(expected, RequestHelper.buildSignature(version, "body", "private"));
        }

        [Fact]
        public void HeaderCarriesTheHashSizeAndMethodName()
        {
            var headers = RequestHelper.buildHeader("sig", ShaEncryption.SHA384, "public", MethodName.GetReport, "App");
            // The header holds the digest size as text, for example SHA384 gives "384" rather than
            // the enum name.
            Assert.Equal("384", headers["HMACVersion"]);
            Assert.Equal("GetReport", headers["MethodName"]);
            Assert.Equal("public", headers["PublicKey"]);
        }

        [Fact]
        public void ProcessServiceResponseDecryptsDataAndPassesOtherTextThrough()
        {
            // The reply is a serialized ServiceResponse whose Data is AES-encrypted with "key", so
            // ProcessServiceResponse has to deserialize and then decrypt it.
            var reply = utility.SerializeObject(new ServiceResponse { Data = Crypto.EncryptAESToBase64("<PingResponse />", "key") });
            Assert.Equal("<PingResponse />", utility.ProcessServiceResponse(reply, "key"));
            // Text that is not a serialized response, such as a bare status word, comes back
            // unchanged.
            Assert.Equal("Unauthorized", utility.ProcessServiceResponse("Unauthorized", "key"));
        }
    }
}
