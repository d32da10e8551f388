namespace Jalnora.Architecture.Common.Services.TeamDev
{
	/// <summary>
	/// Merge observer that is also told when each entity finishes importing.
	/// </summary>
	public interface IBringChangesObserver : IMergeObserver
	{
		/// <summary>
		/// Notify when each object was imported.
		/// </summary>
		void OnEntityImportFinish(object sender, EntityStatusArgs args);
	}
}
