using System.Xml.Serialization;

namespace WS_4_SDK.Models.Requests
{
    /// <summary>
    /// Ping
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/Ping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "https://secure.teldarex.com/WebServices/api/service/Ping", IsNullable = false)]
    public class Ping {
        
        /// <summary>
        /// Element used in request
        /// </summary>
        public string Request { get; set; }
    }
}
