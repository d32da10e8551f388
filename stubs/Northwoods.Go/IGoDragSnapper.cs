// Stand-in for Northwoods.Go.IGoDragSnapper of Northwoods.Go.dll: an object that moves the points
// objects are dragged to near it (to keep them inside it).
using System.Drawing;

namespace Northwoods.Go
{
	public interface IGoDragSnapper
	{
		/// <summary>Whether p, where obj is being dragged to, is to be snapped.</summary>
		bool CanSnapPoint(PointF p, GoObject obj, GoView view);
		/// <summary>Whether every point between the old and the new place snaps as well.</summary>
		bool SnapOpaque { get; }
		/// <summary>The point obj is to be put at instead of point.</summary>
		PointF SnapPoint(PointF point, GoObject obj, GoView view);
	}
}
