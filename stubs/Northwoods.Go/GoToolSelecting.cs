// Stand-in for Northwoods.Go.GoToolSelecting of Northwoods.Go.dll: the tool of a click: selects
// under the mouse and gives the object the click.
namespace Northwoods.Go
{
	public class GoToolSelecting : GoTool
	{
		public GoToolSelecting(GoView view) : base(view)
		{
		}

		public override bool CanStart()
		{
			return View.CanSelectObjects();
		}

		public override void DoMouseUp()
		{
			DoSelect(LastInput);
			DoClick(LastInput);
			StopTool();
		}
	}
}
