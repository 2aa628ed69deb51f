namespace WS_4_SDK.Models.VOA
{
    /// <summary>
    /// ReportType
    /// </summary>
    public enum ReportType
    {
        Assets,
        Income
    }
}
