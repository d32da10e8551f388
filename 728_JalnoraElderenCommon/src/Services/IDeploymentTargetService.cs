namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// The deployment target service (CalroRaServices.DeploymentTarget, registered under
	/// CalroRaServicesGuid.SDeploymentTargetService): the kinds of target an application deploys
	/// to. Nothing in this build calls its members; the package that implements it gives them.
	/// </summary>
	public interface IDeploymentTargetService
	{
	}
}
