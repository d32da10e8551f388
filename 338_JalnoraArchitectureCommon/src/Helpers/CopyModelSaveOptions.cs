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
		OverwriteCurrentVersion = 2
	};
}
