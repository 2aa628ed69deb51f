using System.Xml.Serialization;

namespace WS_4_SDK.Models
{
    /// <summary>
    /// IncomeVerificationType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum IncomeVerificationType 
    {
        F1040,
        W2,
        TFV,
        F1065,
        F1120,
        F1120S,
        All,
        IVPlusWages
    }
}
