/*
 * Calendar months valued by month number; the reverse listing leaves January 1 and December 12.
 */
namespace WS_4_SDK.Models
{
    /// <summary>
    /// Months
    /// </summary>
    public enum Months
    {
        December = 12,
        November = 11,
        October = 10,
        September = 9,
        August = 8,
        July = 7,
        June = 6,
        May = 5,
        April = 4,
        March = 3,
        February = 2,
        January = 1
    }
}
