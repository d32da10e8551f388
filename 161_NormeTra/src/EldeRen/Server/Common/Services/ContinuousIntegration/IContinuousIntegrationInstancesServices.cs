using System.Collections.Generic;
using EldeRen.ContinuousIntegration.Common.Entities;

namespace EldeRen.Server.Common.Services.ContinuousIntegration
{
    /// <summary>
    /// A provider's continuous integration servers (instances).
    /// </summary>
    public interface IContinuousIntegrationInstancesServices
    {
        Result CheckInstance(Provider provider);
        Result EditInstance(Provider provider);
        Result RemoveInstance(string key);
        Provider GetInstance(string key);
        List<Provider> GetInstances();
    }
}
