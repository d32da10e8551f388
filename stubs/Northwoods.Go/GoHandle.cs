// Stand-in for Northwoods.Go.GoHandle of Northwoods.Go.dll: a small square (or, for a bounding
// handle, the outline of the selected object) that a selection shows in its view's default layer;
// its id names the spot it stands for (GoObject's spot numbers, NoSpot for a bounding handle).
namespace Northwoods.Go
{
	public class GoHandle : GoRectangle, IGoHandle
	{
		public GoHandle()
		{
			Selectable = false;
		}

		public int HandleID { get; set; }

		/// <summary>The object the handle resizes or outlines.</summary>
		public GoObject SelectedObject { get; set; }

		public GoObject HandledObject { get; set; }

		public GoObject GoObject { get { return this; } }
	}
}
