namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// A help page found by a search: its title, a piece of its text and where it is.
	/// </summary>
	public interface IHelpSearchResult
	{
		string Header { get; }
		string Preview { get; }
		string Location { get; }
	}
}
