using System;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using WS_4_SDK.Models;
using WS_4_SDK.Models.Requests;
using System.Security.Cryptography;

namespace WS_4_SDK
{
    /// <summary>
    /// The order of steps matters: the body is encrypted, the signature covers that ciphertext, and
    /// both then go into the headers.
    /// </summary>
    public static class RequestHelper
    {
        /// <summary>
        /// Builds and sends a request using current encryption and signing methods, returning a value encrypted with the private key.
        /// </summary>
        /// <param name="UnencryptedXml">The request body in plain text xml.</param>
        /// <param name="PublicKey">The public key.</param>
        /// <param name="PrivateKey">The private key.</param>
        /// <param name="MethodToInvoke">The method to invoke.</param>
        /// <param name="HMACVERSION">The hmac version.</param>
        /// <param name="AppName">Name of the application.</param>
        /// <param name="TargetEndpoint">The target endpoint.</param>
        /// <param name="responseCode">The response code from the request.</param>
        /// <returns></returns>
        public static string buildAndSendRequest(string UnencryptedXml, string PublicKey, string PrivateKey,
            MethodName MethodToInvoke, ShaEncryption HMACVERSION, string AppName, string TargetEndpoint, out int responseCode)
        {
            //Encrypted request
            string encryptedRequest = Crypto.EncryptAESToBase64(UnencryptedXml, PrivateKey);
            //HMACSignature
            string hmacSignature = buildSignature(HMACVERSION, encryptedRequest, PrivateKey);
            //Header
            WebHeaderCollection header = buildHeader(hmacSignature, HMACVERSION, PublicKey, MethodToInvoke, AppName);
            //Request
            return sendRequest(header, TargetEndpoint, encryptedRequest, out responseCode);
        }

        #region Private Methods
        /// <summary>
        /// Builds the signature for header.
        /// </summary>
        /// <param name="HMACVERSION">The HMACVERSION.</param>
        /// <param name="EncryptedRequest">The AES encrypted request.</param>
        /// <param name="PrivateKey">The private key used for signatures.</param>
        /// <returns>String of type base64</returns>
        public static string buildSignature(ShaEncryption HMACVERSION, string EncryptedRequest, string PrivateKey)
        {
            string sign = string.Empty;
            // The private key is prefixed to the Base64 ciphertext before hashing, and the service
            // must join them in the same order. Concatenation turns null parts into empty strings,
            // so this value is never null.
            string stringToSign = PrivateKey + EncryptedRequest;

            // Any enum value other than these three leaves the signature as an empty string.
            switch (HMACVERSION)
            {
                case ShaEncryption.SHA256:
                    sign = Crypto.HashSHA256ToBase64(stringToSign);
                    break;
                case ShaEncryption.SHA384:
                    sign = Crypto.HashSHA384ToBase64(stringToSign);
                    break;
                case ShaEncryption.SHA512:
                    sign = Crypto.HashSHA512ToBase64(stringToSign);
                    break;
            }
            return sign;
        }

        /// <summary>
        /// Builds the header for a request.
        /// </summary>
        /// <param name="HMACSignature">The HMAC signature.</param>
        /// <param name="HMACVersion">The HMAC version.</param>
        /// <param name="PublicKey">The public key.</param>
        /// <param name="methodToInvoke">The method to invoke.</param>
        /// <param name="AppName">Name of the app.</param>
        /// <returns></returns>
        public static WebHeaderCollection buildHeader(string HMACSignature, ShaEncryption HMACVersion,
            string PublicKey, MethodName methodToInvoke, string AppName)
        {
            WebHeaderCollection headers = new WebHeaderCollection();

            // Converts the enum to its underlying numeric value, so the header carries the number,
            // not the name.
            string hver = Convert.ChangeType(HMACVersion, HMACVersion.GetTypeCode()).ToString();

            headers.Add("HMACSignature", HMACSignature);
            headers.Add("HMACVersion", hver);
            headers.Add("PublicKey", PublicKey);
            // Quoted separators keep the culture from altering the format. The time is UTC with
            // milliseconds and a literal Z.
            headers.Add("TimeStamp", DateTime.UtcNow.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'"));
            headers.Add("MethodName", methodToInvoke.ToString());
            headers.Add("AppName", AppName);
            headers.Add("ServiceVersion", "4.5");

            return headers;
        }

        /// <summary>
        /// Sends the request to specified endpoint. 
        /// </summary>
        /// <param name="headers">The request headers.</param>
        /// <param name="targetEndpoint">The target endpoint.</param>
        /// <param name="encryptedRequestBody">The encrypted request body.</param>
        /// <param name="responseCode">The response code of the request.</param>
        /// <returns>The response from the endpoint.</returns>
        public static string sendRequest(WebHeaderCollection headers, string targetEndpoint, string encryptedRequestBody, out int responseCode)
        {
            try
            {
                WebRequest req = WebRequest.Create(targetEndpoint);
                // Assigning the whole collection replaces the request's headers with the ones
                // built above.
                req.Headers = headers;
                req.Method = "POST";

                byte[] outBuffer = System.Text.Encoding.UTF8.GetBytes(encryptedRequestBody);
                req.ContentType = "text/xml";
                // Content length counts UTF-8 bytes. For a Base64 body this equals the character
                // count.
                req.ContentLength = outBuffer.Length;

                Stream dataStream = req.GetRequestStream();
                dataStream.Write(outBuffer, 0, outBuffer.Length);
                dataStream.Close();

                WebResponse response = req.GetResponse();

                string responseBody = string.Empty;

                // The cast assumes an HTTP or HTTPS endpoint. Any other response type throws and
                // is reported as 500 below.
                responseCode = (int)((HttpWebResponse)response).StatusCode;

                dataStream = response.GetResponseStream();

                StreamReader streamReader = new StreamReader(dataStream);

                responseBody = streamReader.ReadToEnd();

                streamReader.Close();
                dataStream.Close();
                response.Close();

                return responseBody;
            }
            catch (WebException wex)
            {
                // Non-success statuses arrive here, and the service's error body is still read and
                // returned.
                HttpWebResponse errorResponse = wex.Response as HttpWebResponse;
                if (errorResponse == null)
                {
                    // With no HTTP response at all, such as a DNS failure or timeout, the result
                    // is 500 with an empty body.
                    responseCode = 500;
                    return string.Empty;
                }
                responseCode = (int)errorResponse.StatusCode;

                StreamReader streamReader = new StreamReader(errorResponse.GetResponseStream());

                string resultXml = streamReader.ReadToEnd();

                streamReader.Close();

                return resultXml;
            }
            catch (Exception)
            {
                // Every other failure also becomes 500 with an empty body.
                responseCode = 500;
                return string.Empty;
            }
        }

        public static string createPingXML()
        {
            Ping ping = new Ping { Request = string.Empty };

            return utility.SerializeObject<Ping>(ping);
        }
        #endregion
    }
}
