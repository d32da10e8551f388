using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Base of the knowledge base event arguments: the knowledge base the event is raised for.
	/// </summary>
	public class KBEventArgs : EventArgs
	{
		private readonly KnowledgeBase m_KB;

		protected KBEventArgs()
		{
		}

		public KBEventArgs(KnowledgeBase kb)
		{
			m_KB = kb;
		}

		public KnowledgeBase KB
		{
			get { return m_KB; }
		}
	}
}
