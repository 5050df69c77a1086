/*
 * Lists the SHA-2 digest sizes a caller can pick: 256, 384 or 512 bits.
 */
namespace SmartCard.Lib
{
    public enum HashAlgorithm
    {
        SHA256,
        SHA384,
        SHA512
    }
}
