namespace Licensing.Protection
{
    /// <summary>
    /// The product code NativeProtection sends to the native start call as a byte.
    /// </summary>
    internal enum ProductCode
    {
        Default
    }
}
