namespace Jalnora.Elderen.Common.Parts.WebForm
{
	/// <summary>
	/// A node of the HTML tree: an element (IHtmlElement) or a text (IHtmlText).
	/// </summary>
	public interface IHtmlNode
	{
	}
}
