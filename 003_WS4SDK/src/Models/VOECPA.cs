namespace WS_4_SDK.Models
{
    /// <summary>
    /// VOE CPA
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VOECPA {
        
        /// <summary>
        /// Element used in request
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CPAName {
            get {
                return this.cPANameField;
            }
            set {
                this.cPANameField = value;
            }
        }

        /// <summary>
        /// Element used in request
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CPATitle {
            get {
                return this.cPATitleField;
            }
            set {
                this.cPATitleField = value;
            }
        }
        
        /// <summary>
        /// Element used in request
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CPAPhone {
            get {
                return this.cPAPhoneField;
            }
            set {
                this.cPAPhoneField = value;
            }
        }
        
        /// <summary>
        /// Element used in request
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool OnlyContactCPADirectly {
            get {
                return this.onlyContactCPADirectlyField;
            }
            set {
                this.onlyContactCPADirectlyField = value;
            }
        }
        
        private string cPANameField;

        private string cPAPhoneField;

        private bool onlyContactCPADirectlyField;

        private string cPATitleField;
    }
}
