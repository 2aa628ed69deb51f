using System.Xml.Serialization;

namespace WS_4_SDK.Models
{
    /// <summary>
    /// MortgageFraudReport
    /// </summary>
    public class MortgageFraudReport
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        [XmlElement(ElementName = "MFREmployerVerification", IsNullable = true)]
        public MFREmployerVerification MFREmployerVerification { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        [XmlElement(ElementName =  "Property", IsNullable = false)]
        public AddressInfo Property { get; set; }
    }

    /// <summary>
    /// MFREmployerVerification
    /// </summary>
    public class MFREmployerVerification
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        [XmlElement(ElementName = "Company", IsNullable = true)]
        public string Company { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        [XmlElement(ElementName = "EmployerAddress", IsNullable = true)]
        public AddressInfo EmployerAddress { get; set; }
    }
}
