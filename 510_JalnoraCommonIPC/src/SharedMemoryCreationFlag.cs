namespace Jalnora.Common.IPC
{
	/// <summary>
	/// Create strategy for Namespaces
	/// </summary>
    public enum SharedMemoryCreationFlag
	{
		/// <summary>
		/// Always create the namespace, Close the old (Orphaning any existing readers or writers)
		/// </summary>
		Create = 0,
		/// <summary>
		/// Attach to an existing namespace (Throw if it does not exist).
		/// </summary>
		Attach = 1,
		/// <summary>
		/// Attach to an existing namespace (create a new one if Attach fails)
		/// </summary>
		AttachOrCreate = 2,		
	}
}
