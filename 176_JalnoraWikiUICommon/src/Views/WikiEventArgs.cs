using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Elderen.Common.Parts;
using System;

namespace Jalnora.Wiki.UI.Common.Views
{
	/// <summary>
	/// A view's navigation or data change (IView's OnWikiNavigate, OnWikiDataChanged and
	/// OnSelectionChanged). Written from its callers: a navigation to a wiki document is internal,
	/// one to a url is not; a subscriber may cancel it.
	/// </summary>
	public class WikiEventArgs : EventArgs
	{
		public WikiEventArgs(IDocumentation documentation, IHTMLElement element)
		{
			Documentation = documentation;
			IsInternal = true;
		}

		public WikiEventArgs(string url)
		{
			IsInternal = false;
		}

		public IDocumentation Documentation { get; private set; }

		public bool IsInternal { get; private set; }

		public bool Cancel { get; set; }
	}
}
