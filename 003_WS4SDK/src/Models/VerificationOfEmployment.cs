using System.Xml.Serialization;

namespace WS_4_SDK.Models
{
    /// <summary>
    /// VerificationOfEmployment
    /// </summary>
    public class VerificationOfEmployment
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        [XmlElement(ElementName = "Employers", IsNullable = false)]
        public Employers Employers { get; set; }
    }
}
