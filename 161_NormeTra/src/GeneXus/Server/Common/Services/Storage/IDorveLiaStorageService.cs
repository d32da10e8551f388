using Jalnora.Architecture.Common.Services;

namespace GeneXus.Server.Common.Services.Storage
{
    /// <summary>
    /// The server storage service: its catalog and its activity log.
    /// </summary>
    public interface IDorveLiaStorageService : IGxService
    {
        IDorveLiaCatalogInterop CatalogInterop { get; }
        IDorveLiaActivityInterop ActivityInterop { get; }
    }
}
