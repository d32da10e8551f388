using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Templates.Definition;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Raised while a knowledge base is built: the template it is built from.
	/// </summary>
	public class KBBuildingEventArgs : KBEventArgs
	{
		private readonly KbTemplate m_Template;

		public KBBuildingEventArgs(KnowledgeBase kb, KbTemplate template)
			: base(kb)
		{
			m_Template = template;
		}

		public KbTemplate Template
		{
			get { return m_Template; }
		}
	}
}
