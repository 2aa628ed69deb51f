using System.Xml.Serialization;

namespace WS_4_SDK.Models
{
    /// <summary>
    /// SSNVerification
    /// </summary>
    public class SSNVerification
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        [XmlElement(ElementName = "SelectedIndividual", IsNullable = false)]
        public SelectedIndividual SelectedIndividual { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public SSNType SSNType { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public PermissiblePurpose PermissiblePurpose { get; set; }
        
        /// <summary>
        /// Element used in request
        /// </summary>
        public CompanyIndustry CompanyIndustry { get; set; }

        /// <summary>
        /// Document has no XmlElement attribute, so it serializes as an element named after the
        /// property. A null string leaves the element out.
        /// </summary>
        public string Document { get; set; }
        /// <summary>
        /// This is serialized the same way as Document. It is only written when it is not null.
        /// </summary>
        public string CoApplicantDocument { get; set; }
    }
}
