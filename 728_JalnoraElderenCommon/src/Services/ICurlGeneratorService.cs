namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// The cURL generator service (CalroRaServices.CurlGenerator, registered under
	/// CalroRaServicesGuid.SCurlGeneratorService): writes the cURL calls of a model's REST
	/// services. Nothing in this build calls its members; the package that implements it gives
	/// them.
	/// </summary>
	public interface ICurlGeneratorService
	{
	}
}
