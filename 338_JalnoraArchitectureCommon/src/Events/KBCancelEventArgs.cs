using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Written from its callers (the theme editor's IProjectManager.BeforeCloseKB and its handler
	/// in 724's Package, 677's ProjectManager): a knowledge base event a handler can cancel, as
	/// the close of a knowledge base whose changes the user has not saved.
	/// </summary>
	public class KBCancelEventArgs : KBEventArgs
	{
		public KBCancelEventArgs(KnowledgeBase kb)
			: base(kb)
		{
		}

		public bool Cancel { get; set; }
	}
}
