using System.Xml.Serialization;

namespace WS_4_SDK.Models.Requests
{
    /// <summary>
    /// AddOrderComment
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/AddOrderComment")]
    [XmlRoot(Namespace = "https://secure.teldarex.com/WebServices/api/service/AddOrderComment", IsNullable = false)]
    public class AddOrderComment {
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
        public string Comment { get; set; }
    }
}
