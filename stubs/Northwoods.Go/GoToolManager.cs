// Stand-in for Northwoods.Go.GoToolManager of Northwoods.Go.dll: the view's default tool, which
// hands a press to the first mouse-down tool that can start, a drag to the first mouse-move tool,
// and otherwise selects and clicks on release.
using System.Linq;
using System.Windows.Forms;

namespace Northwoods.Go
{
	public class GoToolManager : GoTool
	{
		public GoToolManager(GoView view) : base(view)
		{
		}

		public override void DoMouseDown()
		{
			IGoTool tool = StartFirst(View.MouseDownTools);
			if (tool != null)
				tool.DoMouseDown();
		}

		public override void DoMouseMove()
		{
			if (LastInput.Buttons == MouseButtons.None)
				DoMouseOver(LastInput);
			{
				IGoTool tool = StartFirst(View.MouseMoveTools);
				if (tool != null)
					tool.DoMouseMove();
			}
		}

		/// <summary>Makes the first of tools that can start the view's tool.</summary>
		private IGoTool StartFirst(System.Collections.Generic.IEnumerable<IGoTool> tools)
		{
			foreach (IGoTool tool in tools.ToList())
				if (tool.CanStart())
				{
					View.Tool = tool;
					return View.Tool == tool ? tool : null;
				}
			return null;
		}

		/// <summary>The mouse moved with no button down; notes the object under it.</summary>
		public virtual void DoMouseOver(GoInputEventArgs evt)
		{
			CurrentObject = View.PickObject(true, false, evt.DocPoint, false);
			string cursor = CurrentObject != null ? CurrentObject.GetCursorName(View) : null;
			View.CursorName = cursor ?? "default";
		}

		/// <summary>
		/// A left click goes to the first mouse-up tool that can start; otherwise (and for the context
		/// button) selects under the mouse and gives the click (or the context click) its way.
		/// </summary>
		public override void DoMouseUp()
		{
			GoInputEventArgs evt = LastInput;
			if (!evt.IsContextButton)
			{
				IGoTool tool = StartFirst(View.MouseUpTools);
				if (tool != null)
				{
					tool.DoMouseUp();
					return;
				}
			}
			GoObject top = View.PickObject(true, false, evt.DocPoint, false);
			bool single = View.MouseDownTools.OfType<GoTool>().All(t => t.SingleSelection);
			if (top != null && top.Selectable)
			{
				if (!single && evt.Control)
					Selection.Add(top);
				else if (!evt.IsContextButton || !Selection.Contains(top))
					Selection.Select(top);
			}
			else if (top == null)
				Selection.Clear();
			if (evt.IsContextButton)
				View.DoContextClick(evt);
			else
				DoClick(evt);
		}
	}
}
