// Stand-in for Northwoods.Go.GoTool of Northwoods.Go.dll: the base of the view's mouse tools.
namespace Northwoods.Go
{
	public class GoTool : IGoTool
	{
		public GoTool(GoView view)
		{
			View = view;
		}

		public GoView View { get; private set; }

		/// <summary>When false, a click with Ctrl adds to the selection instead of replacing it.</summary>
		public bool SingleSelection { get; set; } = true;
	}
}
