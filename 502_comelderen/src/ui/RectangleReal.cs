/*
 * Holds a rectangle's position and size as public double fields and formats them for display.
 */
using System;
using EldeRen.Utils;

namespace com.elderen.ui
{
	public class RectangleReal
	{
		public	double x;
		public  double y;
		public  double width;
		public  double height;

		public RectangleReal(double x , double y , double width , double height) 
		{
			this.x		= x;
			this.y		= y;
			this.width	= width;
			this.height = height;
		}

		public System.String toString()
		{
			// Each value goes through GXutil.str with arguments 6 and 3 and is trimmed of padding.
			return "RectangleReal [x = " + GXutil.str(x, 6, 3).Trim() + ", y = " + GXutil.str(y, 6, 3).Trim() + ", width = " + GXutil.str(width, 6, 3).Trim() + ", height = " + GXutil.str(height, 6, 3).Trim() + "]";
		}
	}
}
