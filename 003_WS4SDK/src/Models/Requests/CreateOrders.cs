using System.Collections.Generic;
using System.Xml.Serialization;

namespace WS_4_SDK.Models.Requests
{
    /// <summary>
    /// CreateOrders
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/CreateOrders")]
    [XmlRoot(ElementName = "CreateOrders", Namespace = "https://secure.teldarex.com/WebServices/api/service/CreateOrders", IsNullable = false)]
    public class CreateOrders
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        [XmlElement(ElementName = "CreateOrder", IsNullable = false)]
        public List<CreateOrderStruct> CreateOrderInfo { get; set; }
    }
}
