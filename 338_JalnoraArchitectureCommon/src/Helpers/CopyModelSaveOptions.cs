namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// Enum to indicate where to save the new model copied from other object.
	/// </summary>
	public enum CopyModelSaveOptions
	{
		/// <summary>
		/// Do not save it.
		/// </summary>
		DoNotSave = 0,

		/// <summary>
		/// Save it as a new version.
		/// </summary>
		SaveNewVersion = 1,

		/// <summary>
		/// Save it on current version.
		/// </summary>
		OverwriteCurrentVersion = 2,

		/// <summary>
		/// Save every entity, only the new ones, or only the changed ones (the names 161's
		/// MirrorModelSynchronizer copies a mirror model with; values made for this build).
		/// </summary>
		ALL_ENTITIES = 3,
		ONLY_NEW_ENTITIES = 4,
		SAVE_IF_CHANGED = 5
	};
}
