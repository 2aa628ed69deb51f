using System.Xml.Serialization;

namespace WS_4_SDK.Models.Response
{
    /// <summary>
    /// CreateOrdersResponse
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/CreateOrdersResponse")]
    [XmlRoot(ElementName = "CreateOrdersResponse", Namespace = "https://secure.teldarex.com/WebServices/api/service/CreateOrdersResponse", IsNullable = false)]
    public class CreateOrdersResponse
    {
        /// <summary>
        /// Element used in response
        /// </summary>
        public int JobID { get; set; }
    }
}
