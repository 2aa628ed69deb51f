using System.Xml.Serialization;

namespace WS_4_SDK.Models
{
    /// <summary>
    /// VerificationOfAccount
    /// </summary>
    public class VerificationOfAccount
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        [XmlElement(ElementName = "SelectedIndividual", IsNullable = false)]
        public SelectedIndividual SelectedIndividual { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public decimal Reserve { get; set; }
    }
}
