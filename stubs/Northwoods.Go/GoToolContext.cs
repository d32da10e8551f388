// Stand-in for Northwoods.Go.GoToolContext of Northwoods.Go.dll: the tool that handles the
// right-button click (selecting under the mouse, then the view's context click).
namespace Northwoods.Go
{
	public class GoToolContext : GoTool
	{
		public GoToolContext(GoView view) : base(view)
		{
		}

		/// <summary>Never taken as the current tool: the tool manager does this work on release.</summary>
		public override bool CanStart()
		{
			return false;
		}
	}
}
