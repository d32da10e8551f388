using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using ContinuousIntegrationProvider;

namespace EldeRen.Server.Common.Services.ContinuousIntegration
{
    /// <summary>
    /// The server's continuous integration service (196's ContinuousIntegrationService): loads the
    /// providers of its providers folder and hands them out by name.
    /// </summary>
    public interface IContinuousIntegrationService : IGxService
    {
        void LoadProviders();
        IContinuousIntegrationProvider GetProvider(string provider);
        List<string> GetAllProviders();
    }
}
