namespace UdmConnectionProvider
{
	/// <summary>
	/// Texts and names the in-memory connection manager uses.
	/// </summary>
	internal static class Dictionary
	{
		internal const string KBConnection_AttachNotSupported = "A knowledge base held in memory cannot be attached to a database server.";

		/// <summary>
		/// Name of the folder, under the system temporary folder, that holds the in-memory
		/// knowledge base's files.
		/// </summary>
		internal const string TempFolder = "MemoryKB";
	}
}
