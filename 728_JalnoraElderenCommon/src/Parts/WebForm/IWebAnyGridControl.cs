namespace Jalnora.Elderen.Common.Parts.WebForm
{
	/// <summary>
	/// Any grid of a web form (a grid or a free-style grid), telling whether it is a root grid,
	/// one not nested in another.
	/// </summary>
	public interface IWebAnyGridControl
	{
		bool IsRootGrid { get; }
	}
}
