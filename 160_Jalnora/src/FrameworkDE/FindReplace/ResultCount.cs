namespace Jalnora.FrameworkDE.FindReplace
{
	/// <summary>
	/// Reports the matches of an incremental find: how many there are and which one is current.
	/// </summary>
	public delegate void ResultCount(int count, int position);
}
