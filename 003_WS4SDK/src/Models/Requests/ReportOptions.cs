using WS_4_SDK.Models.VOA;

namespace WS_4_SDK.Models.Requests
{
    /// <summary>
    /// ReportOptions
    /// </summary>
    public class ReportOptions
    {
        /// <summary>
        /// ResultFormatType
        /// </summary>
        public enum ResultFormatType
        {            
            /// <summary>
            /// PDF is value 0, so a ReportOptions whose ResultFormat is never set asks for PDF.
            /// Reordering these members changes that default.
            /// </summary>
            PDF,
            XML
        }

        /// <summary>
        /// Element used in request
        /// </summary>
        public ResultFormatType ResultFormat { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public ReportType? VOAReportType { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public int? FinancialInstituteId { get; set; }
    }
}
