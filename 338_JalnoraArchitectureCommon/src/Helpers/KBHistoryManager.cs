using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// The history add-in of a knowledge base, told when a version is backed up.
	/// It is looked up among the knowledge base's add-ins; no implementation is in the tree.
	/// </summary>
	public abstract class KBHistoryManager
	{
		public abstract void AfterBackupVersion(KBVersion version, KBVersion backupVersion, bool success);
	}
}
