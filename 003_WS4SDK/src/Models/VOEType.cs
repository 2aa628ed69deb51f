namespace WS_4_SDK.Models
{
    /// <summary>
    /// VOEType
    /// </summary>
    public enum VOEType
    {
        Written,
        Verbal
    }
}
