/*
 * Industry codes start at 1, so Lending is 1 and Insurance 3.
 */
namespace WS_4_SDK.Models
{
    /// <summary>
    /// CompanyIndustry
    /// </summary>
    public enum CompanyIndustry 
    {
        Lending = 1,
        HumanResources,
        Insurance
    }
}
