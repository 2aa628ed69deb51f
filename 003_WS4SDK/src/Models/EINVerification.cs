using System.Xml.Serialization;

namespace WS_4_SDK.Models
{
    /// <summary>
    /// Verification Of EIN
    /// </summary>
    public class EINVerification
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        [XmlElement(ElementName = "SelectedIndividual", IsNullable = false)]
        public SelectedIndividual SelectedIndividual { get; set; }
    }
}
