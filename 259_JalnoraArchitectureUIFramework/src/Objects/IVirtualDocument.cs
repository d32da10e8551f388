namespace Jalnora.Architecture.UI.Framework.Objects
{
	/// <summary>
	/// A tool window shown as a document tab, told when its tab closes.
	/// </summary>
	public interface IVirtualDocument
	{
		/// <summary>
		/// Called when the tab is closing; true cancels the close.
		/// </summary>
		bool Closing();
	}
}
