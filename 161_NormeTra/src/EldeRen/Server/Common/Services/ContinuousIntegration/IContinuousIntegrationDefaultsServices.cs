using EldeRen.ContinuousIntegration.Common.Entities;

namespace EldeRen.Server.Common.Services.ContinuousIntegration
{
    /// <summary>
    /// A provider's default settings of new projects.
    /// </summary>
    public interface IContinuousIntegrationDefaultsServices
    {
        Result EditDefaults(string key, Defaults defaults);
        Result RemoveDefaults(string key);
        Defaults GetDefaults(string key);
    }
}
