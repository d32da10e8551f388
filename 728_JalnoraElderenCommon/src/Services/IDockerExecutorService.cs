namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// The Docker executor service (CalroRaServices.DockerExecutor, registered under
	/// CalroRaServicesGuid.SDockerExecutorService): gives the executor that runs builds in
	/// containers. Nothing in this build calls its members; the package that implements it gives
	/// them.
	/// </summary>
	public interface IDockerExecutorService
	{
	}
}
