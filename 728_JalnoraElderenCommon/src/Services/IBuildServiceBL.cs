namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// The build service (CalroRaServices.Build, registered under
	/// CalroRaServicesGuid.SBuildService): builds objects with the buildable properties it holds.
	/// Nothing in this build calls its members; the package that implements it gives them.
	/// </summary>
	public interface IBuildServiceBL
	{
	}
}
