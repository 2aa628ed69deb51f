/*
 * Values run from 0 to 3, so an unset field means Applicant.
 */
namespace WS_4_SDK.Models
{
    /// <summary>
    /// SelectedIndividual
    /// </summary>
    public enum SelectedIndividual
    {

        Applicant,
        CoApplicant,
        Married,
        Both_Separate
    }
}
