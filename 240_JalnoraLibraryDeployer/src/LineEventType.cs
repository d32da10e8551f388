namespace Jalnora.LibraryDeployer
{
	/// <summary>
	/// The kind of a line a deployer reports.
	/// </summary>
	public enum LineEventType
	{
		Info
	}
}
