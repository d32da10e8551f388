/*
 * Possible results of a .NET process operation, each with an explicit integer value.
 */
namespace Jalnora.Packages.CalroRa.Services.RunServices
{
    internal enum DotNetProcessStatus
    {
        ProcessHotReloadEnabled = 0,
        ProcessNotFound = 1,
        ProcessKilled = 2,
        Failed = 3
    }
}
