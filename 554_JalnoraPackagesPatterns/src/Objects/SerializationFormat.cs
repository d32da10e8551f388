namespace Jalnora.Packages.Patterns.Objects
{
	/// <summary>
	/// Chooses how pattern data is written, for storage, import/export, clipboard or the old
	/// layout.
	/// </summary>
	public enum SerializationFormat
	{
		Internal,
		ImportExport,
		ExportRefsAsGuids,
		Clipboard,
		Legacy
	}
}
