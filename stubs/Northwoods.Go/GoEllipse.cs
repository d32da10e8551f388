// Stand-in for Northwoods.Go.GoEllipse of Northwoods.Go.dll: an elliptical shape.
using System.Drawing.Drawing2D;

namespace Northwoods.Go
{
	public class GoEllipse : GoShape
	{
		public override GraphicsPath MakePath()
		{
			GraphicsPath path = new GraphicsPath();
			path.AddEllipse(Bounds);
			return path;
		}
	}
}
