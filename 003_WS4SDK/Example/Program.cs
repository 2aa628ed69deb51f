/*
 * Makes three calls in order against common.CertEndpoint, using keys from App.config: a ping, an
 * order creation, then a comment on the order just created. The comment step relies on the order
 * number read from the creation reply.
 */
using System;
using System.Configuration;
using System.Linq;
using WS_4_SDK.Models.Response;

namespace WS_4_SDK.Example
{
    /// <summary>
    /// Runs the SDK's Examples against the certification endpoint of App.config.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var publicKey = ConfigurationManager.AppSettings["PublicKey"];
            var privateKey = ConfigurationManager.AppSettings["PrivateKey"];
            var examples = new Examples();

            Console.WriteLine("Ping: " + examples.SendPing(publicKey, privateKey, common.CertEndpoint));

            var created = examples.CreateOrderExample(publicKey, privateKey, common.CertEndpoint);
            Console.WriteLine("CreateOrder: " + created);

            // First throws if the reply holds no order responses; only the first order's number is
            // used.
            var orderNumber = utility.DeserializeRequest<CreateOrderResponse>(created).OrderResponses.First().OrderNumber;
            var comment = examples.AddOrderCommentExample("Comment from the example", orderNumber, publicKey, privateKey, common.CertEndpoint);
            Console.WriteLine("AddOrderComment: " + comment);
        }
    }
}
