/*
 * Carries a report as base64 text with its format name; the two-argument constructor encodes the
 * raw report by format, while the empty one lets serializers create the object.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using static WS_4_SDK.Models.Requests.ReportOptions;

namespace WS_4_SDK.Models.Response
{
    /// <summary>
    /// GetReportResponse
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/GetReportResponse")]
    [XmlRoot(ElementName = "GetReportResponse", Namespace = "https://secure.teldarex.com/WebServices/api/service/GetReportResponse", IsNullable = false)]
    public class GetReportResponse
    {
        /// <summary>
        /// Reponse Constructor
        /// </summary>
        public GetReportResponse() { }

        /// <summary>
        /// Response Constructor
        /// </summary>
        /// <param name="report"></param>
        /// <param name="format"></param>
        public GetReportResponse(object report, ResultFormatType format)
        {
           // The report's runtime type must fit the format: PDF needs a byte array, and any other
           // format a string that is first turned into UTF-8 bytes, otherwise the cast throws. For
           // example, XML "<a/>" gives bytes 3C 61 2F 3E and then "PGEvPg==".
           if (format == ResultFormatType.PDF)
                Report = Convert.ToBase64String((byte[])report);
            else
                Report = Convert.ToBase64String(Encoding.UTF8.GetBytes((string)report));

            // Stores the enum member name, "PDF" or "XML".
            ReportType = format.ToString();
        }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string Report { get; set; }

        /// <summary>
        /// Element used in response
        /// </summary>
        [DataMember]
        public string ReportType { get; set; }
    }
}
