namespace Licensing.Protection
{
    /// <summary>
    /// Whether protection runs for a server or a client; sent to the native start call as a byte.
    /// </summary>
    internal enum ProtectionMode
    {
        Server,
        Client
    }
}
