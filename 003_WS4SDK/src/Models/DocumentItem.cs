namespace WS_4_SDK.Models
{
    /// <summary>
    /// DocumentItem
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DocumentItem
    {
        /// <summary>
        /// Element used in response
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DocumentName { 
            get 
            {
                return this.documentNameField;
            }
            set 
            {
                this.documentNameField = value;
            }
        }

        /// <summary>
        /// Element used in response
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DocumentType DocumentType 
        {
            get 
            {
                return this.documentTypeField;
            }
            set 
            {
                this.documentTypeField = value;
            }
        }

        /// <summary>
        /// Element used in response
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Extension DocumentExtension 
        {
            get 
            {
                return this.documentExtensionField;
            }
            set 
            {
                documentExtensionField = value;
            }
        }

        /// <summary>
        /// Element used in response
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "base64Binary")]
        public byte[] File {
            get 
            {
                return this.fileField;
            }
            set 
            {
                fileField = value;
            }
        }
        private string documentNameField;

        private DocumentType documentTypeField;

        private Extension documentExtensionField;

        private byte[] fileField;        
    }
}
