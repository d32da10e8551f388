namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// The run service (CalroRaServices.Run, registered under CalroRaServicesGuid.SRunService):
	/// compiles, reorganizes, deploys and runs a model's programs. Nothing in this build calls
	/// its members; the package that implements it gives them.
	/// </summary>
	public interface IRunService
	{
	}
}
