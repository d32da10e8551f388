/*
 * Deployment service that can also deploy an environment to a web role from AzureDeployData,
 * reporting the outcome as a bool.
 */
using Jalnora.Architecture.Common.Deployment;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	public interface IAzureDeploymentService : IDeploymentService, IGxService
	{
		bool DeployToAzureWebRole(KBEnvironment environment, AzureDeployData data);
	}
}
