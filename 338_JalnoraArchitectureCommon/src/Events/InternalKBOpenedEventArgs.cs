using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Raised inside the open of a knowledge base, before its public KBOpened: whether it may be
	/// updated, and whether it was just created (and from the base template).
	/// </summary>
	public class InternalKBOpenedEventArgs : KBEventArgs
	{
		public InternalKBOpenedEventArgs(KnowledgeBase kb, bool autoUpdate, bool justCreated, bool createdWithBaseTemplate)
			: base(kb)
		{
			AutoUpdate = autoUpdate;
			JustCreated = justCreated;
			CreatedWithBaseTemplate = createdWithBaseTemplate;
		}

		public bool AutoUpdate { get; private set; }

		public bool JustCreated { get; private set; }

		public bool CreatedWithBaseTemplate { get; private set; }
	}
}
