namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// The build events service (CalroRaServices.BuildEvents, registered under
	/// CalroRaServicesGuid.SBuildEventsService): tells of the steps of a build. Nothing in this
	/// build calls its members; the package that implements it gives them.
	/// </summary>
	public interface IBuildEventsService
	{
	}
}
