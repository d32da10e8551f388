using System;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// An interface that allows the editor to define which of its Wiki views are supported
	/// </summary>
	public interface IDocumentationWikiView
	{
		/// <summary>
		/// Gets the supported views.
		/// </summary>
		DocumentationWikiItems SupportedViews { get; }

		/// <summary>
		/// Gets the default view.
		/// </summary>
		DocumentationWikiItems DefaultView { get; }
	}

	/// <summary>
	/// Enumeration of supported wiki views
	/// </summary>
	[Flags]
	public enum DocumentationWikiItems
	{
		/// <summary>
		/// Browser view
		/// </summary>
		Browser = 0x00000001,
		/// <summary>
		/// Editor view
		/// </summary>
		Editor = 0x00000002,
		/// <summary>
		/// Talk view
		/// </summary>
		Talk = 0x00000004,
		/// <summary>
		/// History view
		/// </summary>
		History = 0x00000008,
		/// <summary>
		/// Back links view
		/// </summary>
		BackLinks = 0x00000010,
		/// <summary>
		/// All views but Talk
		/// </summary>
		AllNoTalk = Browser | Editor | History | BackLinks,
		/// <summary>
		/// All views
		/// </summary>		
		All = AllNoTalk | Talk,
	}
}
