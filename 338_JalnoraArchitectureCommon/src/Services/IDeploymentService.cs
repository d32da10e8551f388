using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Deploys a model; returns false when the deployment does not succeed.
	/// </summary>
	public interface IDeploymentService
	{
		bool Deploy(KBModel model);
	}
}
