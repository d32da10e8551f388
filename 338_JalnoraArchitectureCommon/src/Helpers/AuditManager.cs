using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// The audit add-in of a knowledge base, told when a version is set as the active one.
	/// It is looked up among the knowledge base's add-ins; no implementation is in the tree.
	/// </summary>
	public abstract class AuditManager
	{
		public abstract void AfterSetActiveVersion(KBVersion kbVersion, bool autoUpdate);
	}
}
