using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Helpers
{
	internal class KBVersionIdModels : KBVirtualModels
	{
		/// <summary>
		/// Every model lookup is pinned to this version id, so callers see the models as they were
		/// stored in that version.
		/// </summary>
		private readonly int m_VersionId;

		public KBVersionIdModels(KnowledgeBase baseKB, int versionId)
			: base(baseKB)
		{
			this.m_VersionId = versionId;
		}

		public override KBModel Get(EntityKey key)
		{
			return base.GetVersion(key, this.m_VersionId);
		}
	}
}
