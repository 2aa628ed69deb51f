using System.Xml.Serialization;

namespace WS_4_SDK.Models.Requests
{
    /// <summary>
    /// GetBatchInfo
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/GetBatchInfo")]
    [XmlRoot(ElementName = "GetBatchInfo", Namespace = "https://secure.teldarex.com/WebServices/api/service/GetBatchInfo", IsNullable = false)]
    public class GetBatchInfo
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        public int JobID { get; set; }
    }
}
