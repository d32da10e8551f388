namespace Jalnora.Architecture.Common.Threading
{
	/// <summary>
	/// Handles one output line of a build process; true swallows the line.
	/// </summary>
	public delegate bool ProcessLine(string text);
}
