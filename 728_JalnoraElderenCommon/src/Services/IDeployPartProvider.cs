namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// A provider of the parts of a deployment, added to the deploy service with
	/// IDeployService.AddPartProvider. Nothing in this build calls its members; the package that
	/// implements it gives them.
	/// </summary>
	public interface IDeployPartProvider
	{
	}
}
