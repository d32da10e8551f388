namespace Licensing.Protection
{
    /// <summary>
    /// The protection type NativeProtection sends to the native start call as a byte.
    /// </summary>
    internal enum ProtectionType
    {
    }
}
