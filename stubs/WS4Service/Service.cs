// Stand-in for the WebServices 4.5 server, which can't be had here: checks each POST's public key and
// HMAC signature, decrypts its body (AES, else 3DES), answers it through Methods and sends the answer
// back encrypted with the same key and cipher inside a ServiceResponse.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using WS_4_SDK;
using WS_4_SDK.Models.Response;

namespace WS4Service
{
    public class Service
    {
        private readonly string publicKey;
        private readonly string privateKey;
        private readonly Methods methods = new Methods();
        private readonly HttpListener listener = new HttpListener();

        public Service(string publicKey, string privateKey)
        {
            this.publicKey = publicKey;
            this.privateKey = privateKey;
        }

        public void Start(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string body;
                using (var reader = new StreamReader(context.Request.InputStream))
                    body = reader.ReadToEnd();
                var headers = context.Request.Headers;
                int status;
                var reply = Encoding.UTF8.GetBytes(Answer(headers["PublicKey"], headers["HMACSignature"],
                    headers["HMACVersion"], headers["MethodName"], body, out status));
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        private string Answer(string key, string signature, string version, string method, string body, out int status)
        {
            status = 401;
            if (key != publicKey)
                return "Unknown public key";
            int bits;
            int.TryParse(version, out bits);
            var expected = RequestHelper.buildSignature((ShaEncryption)bits, body, privateKey);
            if (expected == string.Empty || expected != signature)
                return "Invalid HMAC signature";

            status = 400;
            var aes = true;
            var xml = Decrypt(body, aes) ?? Decrypt(body, aes = false);
            if (xml == null)
                return "The body cannot be decrypted";
            string response;
            try
            {
                response = methods.Invoke(method, xml);
            }
            catch (Exception ex)
            {
                return "The request cannot be read: " + ex.Message;
            }

            status = 200;
            var data = aes ? Crypto.EncryptAESToBase64(response, privateKey) : Crypto.EncryptTripleDESToBase64(response, privateKey);
            return utility.SerializeObject(new ServiceResponse { Data = data });
        }

        private string Decrypt(string body, bool aes)
        {
            try
            {
                var xml = aes ? Crypto.DecryptAESFromBase64(body, privateKey) : Crypto.DecryptTripleDESFromBase64(body, privateKey);
                new XmlDocument().LoadXml(xml);
                return xml;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
