using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WS_4_SDK.Models.Response
{
    /// <summary>
    /// UploadFileResponse
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/UploadFileResponse")]
    [XmlRoot(ElementName = "UploadFileResponse", Namespace = "https://secure.teldarex.com/WebServices/api/service/UploadFileResponse", IsNullable = false)]
    public class UploadFileResponse
    {
        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public int OrderNumber { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string Message { get; set; }

    }
}
