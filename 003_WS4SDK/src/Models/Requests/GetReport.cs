using System.Xml.Serialization;

namespace WS_4_SDK.Models.Requests
{
    /// <summary>
    /// GetReport
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/GetReport")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "https://secure.teldarex.com/WebServices/api/service/GetReport", IsNullable = false)]
    public class GetReport {
        
        /// <summary>
        /// Element used in request
        /// </summary>
        public ProductEnum Product { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public int OrderNumber { get; set; }
        
        /// <summary>
        /// Element used in request
        /// </summary>
        public ReportOptions ReportOptions { get; set; }
    }
}
