using System.Xml.Serialization;

namespace WS_4_SDK.Models.Response
{
    /// <summary>
    /// PingResponse
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/PingResponse")]
    [System.SerializableAttribute()]
    [XmlRoot(Namespace = "https://secure.teldarex.com/WebServices/api/service/PingResponse", IsNullable = false)]
    public class PingResponse {
        
        
        /// <summary>
        /// Element used in response
        /// </summary>
        public string Message { get; set; }
    }
}
