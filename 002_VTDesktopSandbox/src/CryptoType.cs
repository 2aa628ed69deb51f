/*
 * Three HMAC variants as an enum, numbered 0, 1 and 2 in declaration order.
 */
namespace VTDesktopSandbox
{
    public enum CryptoType
    {
        HMAC256,
        HMAC384,
        HMAC512
    }
}
