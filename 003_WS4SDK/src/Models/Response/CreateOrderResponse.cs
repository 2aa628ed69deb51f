using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WS_4_SDK.Models.Response
{
    /// <summary>
    /// CreateOrderResponse
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/CreateOrderResponse")]
    [XmlRoot(ElementName = "CreateOrderResponse", Namespace = "https://secure.teldarex.com/WebServices/api/service/CreateOrderResponse", IsNullable = false)]
    public class CreateOrderResponse
    {
        /// <summary>
        /// CreateOrderResponse
        /// </summary>
        public CreateOrderResponse()
        {
            // The list starts empty so orders can be appended directly. DataContract
            // deserialization skips this constructor, so a deserialized instance can have a null
            // list.
            OrderResponses = new List<OrderResponse>();
        }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public List<OrderResponse> OrderResponses { get; set; }
    }
    /// <summary>
    /// OrderResponse
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    public class OrderResponse
    {
        /// <summary>
        /// OrderResponse
        /// </summary>
        public OrderResponse() { }

        /// <summary>
        /// Response constructor
        /// </summary>
        /// <param name="refNumber"></param>
        /// <param name="product"></param>
        public OrderResponse(string refNumber, string product)
        {
            // Only the reference and product are set here. Validated stays false, OrderNumber
            // stays 0, and the other strings stay null until the caller fills them.
            ReferenceNumber = refNumber;
            ProductType = product;
        }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public bool Validated { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string ProductType { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string SubType { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public int OrderNumber { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string ApplicantName { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string Social { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string CoApplicantName { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string CoApplicantSocial { get; set; }
    }
}
