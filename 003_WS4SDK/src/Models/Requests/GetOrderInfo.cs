namespace WS_4_SDK.Models.Requests
{
    /// <summary>
    /// GetOrderInfo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "https://secure.teldarex.com/WebServices/api/service/GetOrderInfo")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "https://secure.teldarex.com/WebServices/api/service/GetOrderInfo", IsNullable = false)]
    public class GetOrderInfo
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        public ProductEnum Product 
        {
            get 
            {
                return this.productField;
            }
            set 
            {
                this.productField = value;
            }
        }

        /// <summary>
        /// Element used in request
        /// </summary>
        public int OrderNumber 
        {
            get 
            {
                return this.orderNumberField;
            }
            set 
            {
                this.orderNumberField = value;
            }
        }
        
        private ProductEnum productField;        
        
        private int orderNumberField;        
    }
}
