namespace Jalnora.FrameworkDE.FindReplace
{
	/// <summary>
	/// A view searched through a FindControl: the control starts, steps and ends the search.
	/// </summary>
	public interface IFindHandler
	{
		void FindStart(string text, ResultCount result);

		void FindNext();

		void FindPrevious();

		void FindEnd();
	}
}
