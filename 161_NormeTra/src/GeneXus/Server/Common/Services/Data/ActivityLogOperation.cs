namespace GeneXus.Server.Common.Services.Data
{
    /// <summary>
    /// The operations of the server's activity log (written from its callers: 161's StatisticsManager
    /// registers and reads them, 228's ActivityInterop hands them to the storage procedures by name,
    /// so a member's name is what is stored).
    /// </summary>
    public enum ActivityLogOperation
    {
        Commit,
        Lock,
        Unlock,
        StealLock,
        Update,
        Checkout,
        Publish,
        Freeze,
        CreateVersion
    }
}
