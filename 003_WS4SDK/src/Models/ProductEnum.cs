using System.Xml.Serialization;

namespace WS_4_SDK.Models
{
    /// <summary>
    /// ProductEnum
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum ProductEnum 
    {
        F4506T,
        SSNMatch,
        SSNDeluxe,
        SSNDirect,
        SSNComplete,
        VOE,
        MFR,
        VOA,
        EIN
    }
}
