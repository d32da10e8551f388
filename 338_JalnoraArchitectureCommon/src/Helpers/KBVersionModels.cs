using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Helpers
{
	internal class KBVersionModels : KBVirtualModels
	{
		/// <summary>
		/// Every model lookup is pinned to this timestamp, so callers see the models as they stood
		/// at that moment.
		/// </summary>
		private readonly DateTime m_Timestamp;

		public KBVersionModels(KnowledgeBase baseKB, DateTime timestamp)
			: base(baseKB)
		{
			this.m_Timestamp = timestamp;
		}

		public override KBModel Get(EntityKey key)
		{
			return base.GetVersion(key, this.m_Timestamp);
		}
	}
}
