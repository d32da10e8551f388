/*
 * Plane geometry helpers on System.Drawing points for link and connector work. They project onto
 * polylines, measure distances to segments, circles and rectangle borders, and take a dot product.
 * GetEstimatedDpiUsedFactor uses DistancePointToRectangleBorders to find the scale factor that
 * best fits two endpoints onto two rectangles.
 */
using System;
using System.Drawing;

namespace Jalnora.Aldanix.Diagram.UI
{
	public static class MathHelper
	{
		public const int CONNECTOR_FIX_TOLERANCE = 20;
		/// <summary>
		/// Picks the segment whose infinite line is closest to point, with the earliest segment
		/// winning ties. It then projects onto that line without clamping, so the result can lie
		/// beyond the segment's ends. Fewer than two points throws InvalidOperationException.
		/// </summary>
		public static PointF ProjectPointInNearestSegment(PointF[] segmentsPoints, PointF point)
		{
			bool flag = segmentsPoints.Length < 2;
			if (flag)
			{
				throw new InvalidOperationException("At least two points are needed to perform this operation.");
			}
			double num = 1.7976931348623157E+308;
			int num2 = 0;
			for (int i = 0; i < segmentsPoints.Length - 1; i++)
			{
				PointF pointF = segmentsPoints[i];
				PointF pointF2 = segmentsPoints[i + 1];
				// Vertical and horizontal segments use plain axis distance, which avoids a zero or
				// undefined slope.
				bool flag2 = pointF.X == pointF2.X;
				double num3;
				if (flag2)
				{
					num3 = (double)Math.Abs(point.X - pointF.X);
				}
				else
				{
					bool flag3 = pointF.Y == pointF2.Y;
					if (flag3)
					{
						num3 = (double)Math.Abs(point.Y - pointF.Y);
					}
					else
					{
						float num4 = (pointF2.Y - pointF.Y) / (pointF2.X - pointF.X);
						float num5 = pointF2.Y - num4 * pointF2.X;
						num3 = (double)Math.Abs(num4 * point.X - point.Y + num5) / Math.Sqrt((double)(num4 * num4 + 1f));
					}
				}
				bool flag4 = num3 < num;
				if (flag4)
				{
					num = num3;
					num2 = i;
				}
			}
			PointF pointF3 = segmentsPoints[num2];
			PointF pointF4 = segmentsPoints[num2 + 1];
			// If the chosen segment has identical endpoints, this is 0/0 and the coordinates
			// become NaN.
			double num6 = (double)((point.X - pointF3.X) * (pointF4.X - pointF3.X) + (point.Y - pointF3.Y) * (pointF4.Y - pointF3.Y)) / (Math.Pow((double)(pointF4.X - pointF3.X), 2.0) + Math.Pow((double)(pointF4.Y - pointF3.Y), 2.0));
			float x = (float)((double)pointF3.X + num6 * (double)(pointF4.X - pointF3.X));
			float y = (float)((double)pointF3.Y + num6 * (double)(pointF4.Y - pointF3.Y));
			return new PointF(x, y);
		}
		public static float DistFromPointToSegment(PointF point, PointF pA, PointF pB)
		{
			// The projection parameter is clamped to [0,1] so the nearest point stays on the
			// segment. Point (5,5) with A (0,0) and B (10,0) gives 0.5 and distance 5; point
			// (15,0) clamps to 1 and also gives 5.
			float num = MathHelper.ProdVect2F(point.X - pA.X, point.Y - pA.Y, pB.X - pA.X, pB.Y - pA.Y) / MathHelper.ProdVect2F(pB.X - pA.X, pB.Y - pA.Y, pB.X - pA.X, pB.Y - pA.Y);
			float val = Math.Min(Math.Max(0f, num), 1f);
			return (float)Math.Sqrt((double)MathHelper.ProdVect2F(pA.X + val * (pB.X - pA.X) - point.X, pA.Y + val * (pB.Y - pA.Y) - point.Y, pA.X + val * (pB.X - pA.X) - point.X, pA.Y + val * (pB.Y - pA.Y) - point.Y));
		}
		/// <summary>
		/// Zero on the circle, positive both inside and outside.
		/// </summary>
		public static float DistancePointToCircumference(PointF point, float radius, PointF center)
		{
			return Math.Abs((float)Math.Sqrt((double)MathHelper.ProdVect2F(point.X - center.X, point.Y - center.Y, point.X - center.X, point.Y - center.Y)) - radius);
		}
		/// <summary>
		/// Beyond a corner the result is the Euclidean distance to that corner, beside a side it is
		/// the perpendicular gap, and inside it is the gap to the nearest edge. For (0,0,10,10),
		/// (13,14) gives 5 and (4,2) gives 2.
		/// </summary>
		public static float DistancePointToRectangleBorders(PointF point, RectangleF rect)
		{
			bool flag = point.X < rect.Left;
			float result;
			if (flag)
			{
				bool flag2 = point.Y < rect.Top;
				if (flag2)
				{
					result = MathHelper.Magnitude(new PointF(point.X - rect.Left, point.Y - rect.Top));
					return result;
				}
				bool flag3 = point.Y > rect.Bottom;
				if (flag3)
				{
					result = MathHelper.Magnitude(new PointF(point.X - rect.Left, point.Y - rect.Bottom));
					return result;
				}
				result = rect.Left - point.X;
			}
			else
			{
				bool flag4 = point.X > rect.Right;
				if (flag4)
				{
					bool flag5 = point.Y < rect.Top;
					if (flag5)
					{
						result = MathHelper.Magnitude(new PointF(point.X - rect.Right, point.Y - rect.Top));
						return result;
					}
					bool flag6 = point.Y > rect.Bottom;
					if (flag6)
					{
						result = MathHelper.Magnitude(new PointF(point.X - rect.Right, point.Y - rect.Bottom));
						return result;
					}
					result = point.X - rect.Right;
				}
				else
				{
					bool flag7 = point.Y < rect.Top;
					if (flag7)
					{
						result = rect.Top - point.Y;
					}
					else
					{
						bool flag8 = point.Y > rect.Bottom;
						if (flag8)
						{
							result = point.Y - rect.Bottom;
						}
						else
						{
							float num = Math.Min(rect.Right - point.X, point.X - rect.Left);
							num = Math.Min(point.Y - rect.Top, num);
							result = Math.Min(rect.Bottom - point.Y, num);
						}
					}
				}
			}
			return result;
		}
		public static float ProdVect2F(PointF a, PointF b)
		{
			return a.X * b.X + a.Y * b.Y;
		}
		public static float ProdVect2F(float x1, float y1, float x2, float y2)
		{
			return x1 * x2 + y1 * y2;
		}
		public static float Magnitude(this PointF pt)
		{
			return (float)Math.Sqrt((double)(pt.X * pt.X + pt.Y * pt.Y));
		}
		/// <summary>
		/// Tries 17 factors from 1 to 5 in steps of 0.25 and divides both points by each. It keeps
		/// the factor with the smallest summed border distance, with ties keeping the lower factor,
		/// and returns that sum through dBest.
		/// </summary>
		public static float GetEstimatedDpiUsedFactor(PointF pointO, RectangleF rectO, PointF pointD, RectangleF rectD, out float dBest)
		{
			dBest = float.MaxValue;
			float result = 1f;
			for (float num = 1f; num <= 5f; num += 0.25f)
			{
				float num2 = MathHelper.DistancePointToRectangleBorders(new PointF(pointO.X / num, pointO.Y / num), rectO) + MathHelper.DistancePointToRectangleBorders(new PointF(pointD.X / num, pointD.Y / num), rectD);
				bool flag = num2 < dBest;
				if (flag)
				{
					result = num;
					dBest = num2;
				}
			}
			return result;
		}
	}
}
