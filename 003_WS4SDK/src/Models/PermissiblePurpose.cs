/*
 * Purposes start at 1 and count up, so the last member is 4.
 */
namespace WS_4_SDK.Models
{
    /// <summary>
    /// PermissiblePurpose
    /// </summary>
    public enum PermissiblePurpose 
    {
        CreditGranting = 1,
        AccountReview,
        InsuranceUnderwriting,
        ThirdPartyAssessmentOfCreditorRepaymentRisk
    }
}
