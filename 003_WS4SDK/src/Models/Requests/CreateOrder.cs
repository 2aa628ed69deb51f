using System.Xml.Serialization;

namespace WS_4_SDK.Models.Requests
{
    /// <summary>
    /// CreateOrder
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/CreateOrder")]
    [XmlRoot(ElementName = "CreateOrder", Namespace = "https://secure.teldarex.com/WebServices/api/service/CreateOrder", IsNullable = false)]
    public class CreateOrder : CreateOrderStruct
    {
    }
}
