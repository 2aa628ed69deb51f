namespace WS_4_SDK.Models
{
    /// <summary>
    /// HistoryItem
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HistoryItem {
        
        /// <summary>
        /// Element used in response
        /// </summary>       
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public System.DateTime Date 
        {
            get 
            {
                return this.dateField;
            }
            set 
            {
                this.dateField = value;
            }
        }
        
        /// <summary>
        /// Element used in response
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message 
        {
            get 
            {
                return this.messageField;
            }
            set 
            {
                this.messageField = value;
            }
        }
        
        private System.DateTime dateField;
        
        private string messageField;        
    }
}
