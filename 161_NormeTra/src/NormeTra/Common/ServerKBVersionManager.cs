using Jalnora.Architecture.Common.Objects;

namespace NormeTra.Common
{
	/// <summary>
	/// Hands out the versions of the knowledge bases the server holds open, by id or by name; null
	/// when the knowledge base has no such version.
	/// </summary>
	public class ServerKBVersionManager
	{
		public static ServerKBVersionManager Instance { get; } = new ServerKBVersionManager();

		private ServerKBVersionManager() { }

		public KBVersion Get(KnowledgeBase kb, int versionId)
		{
			return KBVersion.Get(kb, versionId);
		}

		public KBVersion Get(KnowledgeBase kb, string versionName)
		{
			return KBVersion.Get(kb, versionName);
		}
	}
}
