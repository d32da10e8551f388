using Jalnora.Architecture.Common.Services;
using GeneXus.Server.Common.Services.Security;

namespace GeneXus.Server.Common.Services
{
    /// <summary>
    /// The server security service: its permission names and its GAM interops, as GXServicesHelper
    /// and BLManager call it and the services package's SecurityService implements it.
    /// </summary>
    public interface IDorveLiaSecurityService : IGxService
    {
        IDorveLiaPermissions Permissions { get; }
        IDorveLiaResources Resources { get; }
        IDorveLiaGAMUserInterop GAMUserInterop { get; }
        IDorveLiaGAMInterop GAMInterop { get; }
    }
}
