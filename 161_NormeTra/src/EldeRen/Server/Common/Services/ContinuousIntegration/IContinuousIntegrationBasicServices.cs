namespace EldeRen.Server.Common.Services.ContinuousIntegration
{
    /// <summary>
    /// A provider's instances, defaults and components together (435's ContinuousIntegrationBasicServices).
    /// </summary>
    public interface IContinuousIntegrationBasicServices : IContinuousIntegrationInstancesServices, IContinuousIntegrationDefaultsServices, IContinuousIntegrationComponentsServices
    {
    }
}
