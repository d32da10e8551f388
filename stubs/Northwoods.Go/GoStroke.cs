// Stand-in for Northwoods.Go.GoStroke of Northwoods.Go.dll: a line drawn with a pen, straight or
// curved, with an optional arrowhead.
using System.Drawing;

namespace Northwoods.Go
{
	public class GoStroke : GoObject
	{
		public Pen Pen { get; set; } = Pens.Black;
		public GoStrokeStyle Style { get; set; } = GoStrokeStyle.Line;
		public bool ToArrow { get; set; }
		public bool FromArrow { get; set; }
	}
}
