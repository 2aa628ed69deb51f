/*
 * Lists the service methods and SHA variants; each SHA member's value is that algorithm's digest
 * length in bits.
 */
namespace WS_4_SDK
{
    /// <summary>
    /// MethodName
    /// </summary>
    public enum MethodName
    {
        /// <summary>
        /// Members take default values from 0 in declared order, so Ping is 0.
        /// </summary>
        Ping,
        CreateOrder,
        CreateOrders,
        GetBatchInfo,
        GetOrderInfo,
        GetReport,
        UploadFile,
        AddOrderComment,        
    }

    /// <summary>
    /// ShaEncryption
    /// </summary>
    public enum ShaEncryption
    {
        SHA256 = 256,
        SHA384 = 384,
        SHA512 = 512
    }
}
