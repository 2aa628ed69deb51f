using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WS_4_SDK.Models
{
    /// <summary>
    /// AddressInfo
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    public class AddressInfo
    {
        /// <summary>
        /// Element used in request
        /// </summary>
        [DataMember]
        [XmlElement("Zip", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Zip { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        [DataMember]
        [XmlElement("Address", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Address { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        [DataMember]
        [XmlElement("State", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string State { get; set; }

        /// <summary>
        /// Element used in request
        /// </summary>
        [DataMember]
        [XmlElement("City", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string City { get; set; }
    }
}
