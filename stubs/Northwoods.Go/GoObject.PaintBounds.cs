// Stand-in for Northwoods.Go.GoObject of Northwoods.Go.dll (continued): the area an object paints.
using System.Drawing;

namespace Northwoods.Go
{
	public partial class GoObject
	{
		/// <summary>
		/// The area the object paints, given its bounds: an object that draws outside its bounds
		/// grows it. A plain object paints within them.
		/// </summary>
		public virtual RectangleF ExpandPaintBounds(RectangleF rect, GoView view)
		{
			return rect;
		}
	}
}
