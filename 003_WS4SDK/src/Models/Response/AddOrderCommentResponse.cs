using System.Xml.Serialization;

namespace WS_4_SDK.Models.Response
{
    /// <summary>
    /// AddOrderCommentResponse
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/AddOrderCommentResponse")]
    [XmlRoot(Namespace = "https://secure.teldarex.com/WebServices/api/service/AddOrderCommentResponse", IsNullable = false)]
    public class AddOrderCommentResponse {
        
        /// <summary>
        /// Element used in response
        /// </summary>
        public string Message { get; set; }        
    }
}
