/*
 * Grows a RectangleF in place so it also covers a point, handling each axis separately.
 */
using System.Drawing;

namespace System.Drawing {
	// This Struct modify a rectangle adding points to the rect area 

	public struct GraphicsUtil
		{
		public static void IncludePoint( ref RectangleF rect, PointF pointToInclude)
		{
			IncludePointX( ref rect, (float) pointToInclude.X );
			IncludePointY( ref rect, (float) pointToInclude.Y );
		}
		public static void IncludePointX( ref RectangleF rect, float xToInclude)
		{
			// A point left of the rectangle moves X out while keeping the right edge: X 10, width
			// 20, x 5 gives X 5, width 25. Points already inside change nothing.
			if ( xToInclude < rect.X)
			{
				rect.Width = rect.Right - xToInclude;
				rect.X = xToInclude;
			}
			else if ( xToInclude > rect.Right)
				rect.Width = xToInclude - rect.X;
		}
		public static void IncludePointY( ref RectangleF rect, float yToInclude)
		{
			if ( yToInclude < rect.Y)
			{
				rect.Height = rect.Bottom - yToInclude;
				rect.Y = yToInclude;
			}
			else if ( yToInclude > rect.Bottom) 
				rect.Height = yToInclude - rect.Y;
		}
	}
}
