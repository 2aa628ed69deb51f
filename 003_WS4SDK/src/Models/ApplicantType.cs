using System.Xml.Serialization;

namespace WS_4_SDK.Models
{
    /// <summary>
    /// ApplicantType
    /// </summary>    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum ApplicantType
    {
        Applicant,
        CoApplicant
    }
}
