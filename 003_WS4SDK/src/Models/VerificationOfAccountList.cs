using System.Collections.Generic;
using System.Xml.Serialization;

namespace WS_4_SDK.Models
{
    /// <summary>
    /// VerificationOfAccountList
    /// </summary>
    public class VerificationOfAccountList
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        [XmlElement(ElementName = "VerificationOfAccount", IsNullable = true)]
        public List<VerificationOfAccount> VerificationOfAccount { get; set; }
    }
}
