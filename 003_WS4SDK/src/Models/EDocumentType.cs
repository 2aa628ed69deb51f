/*
 * Document kinds with default values 0 through 2 in declared order.
 */
namespace WS_4_SDK.Models
{
    /// <summary>
    /// EDocumentType
    /// </summary>
    public enum EDocumentType
    {
        Consent,
        SignedForm,
        AuditTrial
    }
}
