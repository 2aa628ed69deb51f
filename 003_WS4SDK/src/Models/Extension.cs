using System.Xml.Serialization;

namespace WS_4_SDK.Models
{
    /// <summary>
    /// Extension
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum Extension
    {
        [XmlEnum(".PDF")]
        PDF,

        [XmlEnum(".TIFF")]
        TIFF,

        [XmlEnum(".TIF")]
        TIF,

        [XmlEnum(".ZIP")]
        ZIP
    }

}
