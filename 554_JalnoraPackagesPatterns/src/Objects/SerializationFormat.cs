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
		Legacy,
		// Written from its callers: the format of elements written for an outside reader, and
		// the format used when none is named (the internal one).
		External,
		Default = Internal
	}
}
