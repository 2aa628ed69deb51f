using System.Xml.Serialization;

namespace WS_4_SDK.Models.Requests
{
    /// <summary>
    /// UploadFile
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/UploadFile")]
    [XmlRoot(ElementName = "UploadFile", Namespace = "https://secure.teldarex.com/WebServices/api/service/UploadFile", IsNullable = false)]
    public class UploadFile
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        public int OrderNumber { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public ProductEnum Product { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public string Document { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public string DocumentPassword { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public Extension DocumentExtension { get; set; }
    }
}
