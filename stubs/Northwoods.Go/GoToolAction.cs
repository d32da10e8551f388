// Stand-in for Northwoods.Go.GoToolAction of Northwoods.Go.dll: the tool that handles the
// left-button click (selecting under the mouse, then the clicked object's single click).
namespace Northwoods.Go
{
	public class GoToolAction : GoTool
	{
		public GoToolAction(GoView view) : base(view)
		{
		}

		/// <summary>Never taken as the current tool: the tool manager does this work on release.</summary>
		public override bool CanStart()
		{
			return false;
		}
	}
}
