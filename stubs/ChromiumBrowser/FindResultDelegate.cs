// Stand-in for ChromiumBrowser.FindResultDelegate of the ChromiumBrowser control library.
namespace ChromiumBrowser
{
	/// <summary>Reports the matches of a find: how many, and which one is selected (1-based).</summary>
	public delegate void FindResultDelegate(int count, int position);
}
