using Jalnora.Architecture.Common.Services;
using GeneXus.Server.Common.Services.Storage;

namespace GeneXus.Server.Common.Services
{
    /// <summary>
    /// The server's services, as registered with the host's service provider.
    /// </summary>
    public static class DorveLiaServices
    {
        public static IDorveLiaStorageService Storage
        {
            get { return Jalnora.Architecture.Common.Services.Services.GetService<IDorveLiaStorageService>(); }
        }

        public static IDorveLiaSecurityService Security
        {
            get { return Jalnora.Architecture.Common.Services.Services.GetService<IDorveLiaSecurityService>(); }
        }

        public static EldeRen.Server.Common.Services.ContinuousIntegration.IContinuousIntegrationService ContinuousIntegration
        {
            get { return Jalnora.Architecture.Common.Services.Services.GetService<EldeRen.Server.Common.Services.ContinuousIntegration.IContinuousIntegrationService>(); }
        }
    }
}
