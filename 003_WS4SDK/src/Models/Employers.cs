using System.Collections.Generic;
using System.Xml.Serialization;

namespace WS_4_SDK.Models
{
    /// <summary>
    /// Employers
    /// </summary>
    public class Employers
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        [XmlElement(ElementName = "Employer", IsNullable = false)]
        public List<Employer> Employer { get; set; }
    }
}
