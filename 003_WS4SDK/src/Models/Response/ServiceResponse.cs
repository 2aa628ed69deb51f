using System.Xml.Serialization;

namespace WS_4_SDK.Models.Response
{
    /// <summary>
    /// ServiceResponse
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [XmlType(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/ServiceResponse")]
    [XmlRoot(Namespace = "https://secure.teldarex.com/WebServices/api/service/ServiceResponse", IsNullable = false)]
    public class ServiceResponse
    {
        /// <summary>
        /// Element used in response
        /// </summary>
        public string Data { get; set; }
    }
}
