using System.Xml.Serialization;

namespace WS_4_SDK.Models
{
    /// <summary>
    /// Employer
    /// </summary>
    public class Employer
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        [XmlElement(ElementName = "SelectedIndividual", IsNullable = false)]
        public SelectedIndividual SelectedIndividual { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public VOEType VerificationType { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public bool SelfEmployed { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public bool IsCurrent { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public AddressInfo Address { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        [XmlElement(ElementName = "CPA", IsNullable = true)]
        public VOECPA CPA { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        public int YearsOnJob { get; set; }

        /// <summary>
        /// Document is a plain string element named after the property. When it is null it is left
        /// out of the request.
        /// </summary>
        public string Document { get; set; }
        /// <summary>
        /// A bool is always serialized, so an unset EsignVoeAuth is still sent as false. The same
        /// goes for SelfEmployed and IsCurrent. YearsOnJob is an int and is sent as 0 when unset.
        /// </summary>
        public bool EsignVoeAuth { get; set; }
    }
}
