namespace Jalnora.Common.Location
{
	/// <summary>
	/// A position that opens the help at a keyword.
	/// </summary>
	public interface IHelpPosition : IPosition
	{
		string HelpKeyword { get; }
	}
}
