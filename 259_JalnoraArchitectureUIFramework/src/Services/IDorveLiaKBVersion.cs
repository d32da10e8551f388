/*
 * Contract exposing a read-only version name for an IDorveLiaKB entry.
 */
namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IDorveLiaKBVersion
    {
        string VersionName { get; }
    }
}
