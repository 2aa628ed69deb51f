/*
 * Shows complete calls to the web service. Each example serializes a request model to XML and
 * passes it to RequestHelper.buildAndSendRequest, which AES-encrypts it with a key hashed from the
 * private key, signs it and POSTs it. A 200 response is then decrypted through
 * utility.ProcessServiceResponse. CreateOrderExample and AddOrderCommentExample call SendPing
 * first and send nothing unless the ping comes back as an acknowledgement. Every call signs with
 * SHA256 and uses the same application name, and the caller's keys and endpoint are passed through
 * unchanged.
 */
using System;
using System.Collections.Generic;
using WS_4_SDK.Models;
using WS_4_SDK.Models.Response;

namespace WS_4_SDK
{
    /// <summary>
    /// Create an instance of this class to test the web service 4.5
    /// </summary>
    public class Examples
    {
        /// <summary>
        /// Sends the ping request to the service endpoint.
        /// </summary>
        /// <param name="PublicKey">The public key.</param>
        /// <param name="PrivateKey">The private key.</param>
        /// <param name="endpoint">The target endpoint.</param>
        /// <returns>True if successful.</returns>
        public bool SendPing(string PublicKey, string PrivateKey, string endpoint)
        {
            // Filled by buildAndSendRequest; when no HTTP response arrives at all, sendRequest
            // reports 500 with an empty body.
            int Status = 0;
            string requestXml = RequestHelper.createPingXML();
            string resultXml = RequestHelper.buildAndSendRequest(requestXml, PublicKey, PrivateKey,
                MethodName.Ping, ShaEncryption.SHA256, "DemoApplication", endpoint, out Status);

            // Any status other than 200 counts as a failed ping, including an error response whose
            // body was read.
            if (Status != 200)
            {
                return false;
            }

            // ProcessServiceResponse reads the Data element of the response envelope and
            // AES-decrypts it with the same private key. If either step throws, it returns its
            // input unchanged, so the next line parses whatever came back.
            string decrypted = utility.ProcessServiceResponse(resultXml, PrivateKey);
            WS_4_SDK.Models.Response.PingResponse pingResponse = utility.DeserializeRequest<WS_4_SDK.Models.Response.PingResponse>(decrypted);
            // The comparison ignores case, so "ack" and "Ack" both give true; a null Message
            // throws a NullReferenceException here instead of returning false.
            return pingResponse.Message.ToUpper().Equals("ACK");
        }

        /// <summary>
        /// Creates the create order example.
        /// </summary>
        /// <param name="PublicKey">The public key.</param>
        /// <param name="PrivateKey">The private key.</param>
        /// <param name="endpoint">The target endpoint.</param>
        /// <returns>The processed response XML</returns>
        public string CreateOrderExample(string PublicKey, string PrivateKey, string endpoint)
        {
            // The ping checks the keys and the endpoint first; when it fails, the order is never
            // sent and string.Empty is returned.
            if (SendPing(PublicKey, PrivateKey, endpoint))
            {
                int status;
                string requestXml = BuildSampleCreateOrderXML();

                string resultXml = RequestHelper.buildAndSendRequest(
                    requestXml, PublicKey, PrivateKey, MethodName.CreateOrder,
                    ShaEncryption.SHA256, "DemoApplication", endpoint, out status);

                // On 200 the decrypted payload is returned; otherwise the raw body comes back as
                // received, which is the server's error body or empty when no response could be
                // read.
                if (status == 200)
                {
                    return utility.ProcessServiceResponse(resultXml, PrivateKey);
                }
                else return resultXml;
            }
            else return string.Empty;
        }

        /// <summary>
        /// Creates and sends an Add Order Comment request.
        /// </summary>
        /// <param name="CommentToAdd">The comment to add.</param>
        /// <param name="OrderNumber">The order number.</param>
        /// <param name="PublicKey">The public key.</param>
        /// <param name="PrivateKey">The private key.</param>
        /// <param name="endpoint">The target endpoint.</param>
        /// <returns></returns>
        public string AddOrderCommentExample(string CommentToAdd, int OrderNumber, string PublicKey, string PrivateKey, string endpoint)
        {
            if (SendPing(PublicKey, PrivateKey, endpoint))
            {
                int status;

                // The product is fixed in this example; only the order number and the comment text
                // come from the caller.
                WS_4_SDK.Models.Requests.AddOrderComment newComment = new Models.Requests.AddOrderComment()
                {
                    OrderNumber = OrderNumber,
                    Product = Models.ProductEnum.F4506T,
                    Comment = CommentToAdd
                };

                // SerializeObject runs XmlSerializer on the runtime type, so the element names
                // follow the AddOrderComment properties.
                string requestXml = utility.SerializeObject<Models.Requests.AddOrderComment>(newComment);

                string resultXml = RequestHelper.buildAndSendRequest(
                    requestXml, PublicKey, PrivateKey, MethodName.AddOrderComment,
                    ShaEncryption.SHA256, "DemoApplication", endpoint, out status);

                // Same rule as the create-order example: decrypted text on 200, the raw response
                // body on any other status.
                return status == 200 ? utility.ProcessServiceResponse(resultXml, PrivateKey) : resultXml;
            }
            else
            {
                return string.Empty;
            }
        }

        #region Private Methods
        /// <summary>
        /// Builds an order with one applicant and one income verification and serializes it to
        /// request XML. A per-call number is stamped into the names and address so that repeated
        /// test orders can be told apart.
        /// </summary>
        private static string BuildSampleCreateOrderXML()
        {
            // Millisecond runs from 0 to 999, so a value of 437 gives "Test Run 437", "437 Fake
            // Street" and "Fake City 437"; two calls can produce the same number.
            var random = DateTime.Now.Millisecond.ToString();

            #region creating a mortgage order

            // The only IncomeYear requested is one less than the current year on the local clock.
            // IncomeReported is left at its default.
            Models.Requests.CreateOrder request =
                new Models.Requests.CreateOrder
                {
                    ReferenceNumber = string.Format("Test Run {0}", random),
                    Applicants = new Models.Applicants
                    {
                        Applicant = new System.Collections.Generic.List<Models.Applicant>()
                        {
                            new Models.Applicant {
                                Address = new Models.AddressInfo { Address = string.Format("{0} Fake Street", random), City = string.Format("Fake City {0}", random), State = Models.State.CA.ToString(), Zip = "00000"},
                                ApplicantType = Models.ApplicantType.Applicant, FirstName = string.Format("First Name {0}", random),
                                LastName = string.Format("Last Name {0}", random), Social = "123456789",
                                DateOfBirth = "1990-12-27" }
                        }
                    },
                    Products = new Models.Products
                    {
                        IncomeVerificationList = new Models.IncomeVerificationList
                        {
                            IncomeVerification = new System.Collections.Generic.List<Models.IncomeVerification>()
                            {
                                new Models.IncomeVerification{ EsignType = false, SelectedIndividual = Models.SelectedIndividual.Applicant, TranscriptType = "A",
                                    Type = Models.IncomeVerificationType.F1040, FiscalEndDateMonth = Models.Months.December.ToString(),
                                    IncomeYears = new Models.IncomeYears
                                    {
                                        IncomeYear = new System.Collections.Generic.List<Models.IncomeYear>()
                                        {
                                            new Models.IncomeYear { Year = DateTime.Now.Year - 1}
                                        }
                                    }
                                }
                            }
                        }
                    }
                };

            // XmlSerializer writes each nested model as elements named after its properties, or
            // after its XmlElement names where those are set.
            return utility.SerializeObject<Models.Requests.CreateOrder>(request);
            #endregion
        }
        #endregion
    }
}
