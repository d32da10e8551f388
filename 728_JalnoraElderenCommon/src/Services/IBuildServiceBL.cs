namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// The build service (CalroRaServices.Build, registered under
	/// CalroRaServicesGuid.SBuildService): builds objects with the buildable properties it holds.
	/// The package that implements it gives the members only its own users call.
	/// </summary>
	public interface IBuildServiceBL
	{
		/// <summary>
		/// The properties (by name) that packages marked as making an object buildable, with the
		/// value that does.
		/// </summary>
		System.Collections.ObjectModel.ReadOnlyDictionary<string, bool> BuildableProperties { get; }
	}
}
