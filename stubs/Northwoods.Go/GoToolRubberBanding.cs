// Stand-in for Northwoods.Go.GoToolRubberBanding of Northwoods.Go.dll: dragging on empty space draws
// a box and selects the objects within it.
using System.Drawing;

namespace Northwoods.Go
{
	public class GoToolRubberBanding : GoTool
	{
		public GoToolRubberBanding(GoView view) : base(view)
		{
		}

		public override bool CanStart()
		{
			return View.CanSelectObjects() && IsBeyondDragSize() && View.PickObject(true, false, FirstInput.DocPoint, true) == null;
		}

		private Rectangle Box
		{
			get
			{
				Point a = FirstInput.ViewPoint, b = LastInput.ViewPoint;
				return Rectangle.FromLTRB(System.Math.Min(a.X, b.X), System.Math.Min(a.Y, b.Y), System.Math.Max(a.X, b.X), System.Math.Max(a.Y, b.Y));
			}
		}

		public override void DoMouseMove()
		{
			View.DrawXorBox(Box, true);
		}

		public override void DoMouseUp()
		{
			View.DrawXorBox(Box, false);
			DoRubberBand(Box);
			StopTool();
		}

		/// <summary>Selects the objects within box (view coordinates).</summary>
		public virtual void DoRubberBand(Rectangle box)
		{
			View.SelectInRectangle(View.ConvertViewToDoc(box));
		}
	}
}
