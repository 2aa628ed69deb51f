using System.Xml.Serialization;

namespace WS_4_SDK.Models.Requests
{
    /// <summary>
    /// GetXmlReport
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/GetXMLReport")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "https://secure.teldarex.com/WebServices/api/service/GetXMLReport", IsNullable = false)]
    public class GetXMLReport {
        
        /// <summary>
        /// Element used in request
        /// </summary>
        public ProductEnum Product 
        {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }

        /// <summary>
        /// Element used in request
        /// </summary>
        public int OrderNumber 
        {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
            }
        }

        private ProductEnum productField;

        private int orderNumberField;
    }
}
