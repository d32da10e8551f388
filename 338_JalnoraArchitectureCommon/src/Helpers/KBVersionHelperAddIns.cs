using Jalnora.Architecture.Common.Objects;
using System;

namespace Jalnora.Architecture.Common.Helpers
{
	public partial class KBVersionHelper
	{
		/// <summary>
		/// The load type Guid of a knowledge base opened as a mirror. Made for this build; nothing
		/// in the tree gives it.
		/// </summary>
		private static readonly Guid MirrorLoadTypeGuid = new Guid("c74d4801-c3f2-4372-9c64-e1db33c6bc00");

		/// <summary>
		/// The audit add-in of the knowledge base, or null when it has none.
		/// </summary>
		private static object GetAuditManager(KnowledgeBase kb)
		{
			return kb.AddIns.Get<AuditManager>();
		}
	}
}
