using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// A request to search the help.
	/// </summary>
	public interface IHelpSearchRequest
	{
		string Text { get; }
		bool SearchInHeader { get; }
		string HighlightPreTag { get; }
		string HighlightPostTag { get; }
	}
}
