/*
 * Geometry helpers for drawing and hit-testing 3D shapes in 2D. GetRotationMatrix takes angles in
 * degrees and builds a 3×3 row-major matrix. Convert3Dto2D applies that matrix and drops Z, which
 * is an orthographic projection, and ScaleAndOffset fits the result to the screen. InsidePolygon
 * tests a point by summing winding angles through Angle2D. The array form of Translate and
 * Convert3Dto2D change the caller's points in place.
 */
using System;
using System.Drawing;

namespace Jalnora.Packages.Debugx.UI.LivePreview
{
	class Math3D
	{
		public class Point3D
		{
			public double X;
			public double Y;
			public double Z;

			/// <summary>
			/// Each overload stores its values as double.
			/// </summary>
			public Point3D(int x, int y, int z) { X = x; Y = y; Z = z; }
			public Point3D(float x, float y, float z) { X = x; Y = y; Z = z; }
			public Point3D(double x, double y, double z) { X = x; Y = y; Z = z; }
			public Point3D() { }

			public override string ToString()
			{
				return "(" + X.ToString() + ", " + Y.ToString() + ", " + Z.ToString() + ")";
			}
		}
		public static PointF[] ScaleAndOffset(PointF[] points, float scale, PointF offset)
		{
			PointF[] res = new PointF[points.Length];
			for (int i = 0; i < points.Length; i++)
			{
				// Scale comes before offset: (2,3) with scale 10 and offset (5,5) gives (25,35).
				res[i] = new PointF(points[i].X * scale + offset.X, points[i].Y * scale + offset.Y);
			}
			return res;
		}
		public static double[] GetRotationMatrix(double degX, double degY, double degZ)
		{
			double rX = Rad(degX);
			double rY = Rad(degY);
			double rZ = Rad(degZ);

			double cX = Math.Cos(rX);
			double cY = Math.Cos(rY);
			double cZ = Math.Cos(rZ);
			double sX = Math.Sin(rX);
			double sY = Math.Sin(rY);
			double sZ = Math.Sin(rZ);

			// Nine values in row-major order, read by ApplyMatrix. With all angles 0 the rows
			// reduce to 1,0,0 / 0,1,0 / 0,0,1, the identity.
			return new double[] { 
			    cZ*cY+ sZ*sX* -sY, sZ*cX, cZ*sY+ sZ*sX*cY,
			    -sZ*cY+cZ*sX*-sY, cZ*cX, -sZ*sY+cZ*sX*cY,
			    cX*-sY, -sX, cX*cY
			};
		}

		public static Point3D Translate(Point3D points3D, Point3D oldOrigin, Point3D newOrigin)
		{
			// The shift is newOrigin minus oldOrigin: moving from (1,1,1) to (4,5,6) sends (0,0,0)
			// to (3,4,5).
			Point3D translatePoint = new Point3D(newOrigin.X - oldOrigin.X, newOrigin.Y - oldOrigin.Y, newOrigin.Z - oldOrigin.Z);
			Point3D p = new Point3D(points3D.X + translatePoint.X, points3D.Y + translatePoint.Y, points3D.Z + translatePoint.Z);
			return p;
		}

		public static Point3D[] Translate(Point3D[] points3D, Point3D oldOrigin, Point3D newOrigin)
		{
			for (int i = 0; i < points3D.Length; i++)
			{
				// Elements are replaced with new Point3D objects, and the same array is returned.
				points3D[i] = Translate(points3D[i], oldOrigin, newOrigin);
			}
			return points3D;
		}

		private static void ApplyMatrix(double[] mat, Point3D[] points)
		{
			foreach (Point3D p in points)
			{
				// All three new coordinates are computed from the old X, Y and Z before any is
				// written back; assigning X first would corrupt Y and Z.
				double newX = p.X * mat[0] + p.Y * mat[1] + p.Z * mat[2];
				double newY = p.X * mat[3] + p.Y * mat[4] + p.Z * mat[5];
				double newZ = p.X * mat[6] + p.Y * mat[7] + p.Z * mat[8];
				p.X = newX;
				p.Y = newY;
				p.Z = newZ;
			}
		}

		public static PointF[] Convert3Dto2D(Point3D[] points, DrawingContext context)
		{
			// This rotates the caller's points, so passing the same array twice rotates it twice.
			ApplyMatrix(context.RotationMatrix, points);
			PointF[] res = new PointF[points.Length];
			int i = 0;
			foreach (Point3D p in points)
			{
				// Z is discarded after rotation.
				res[i++] = new PointF((float)p.X, (float)p.Y);
			}
			return res;
		}

		/// <summary>
		/// Example: 180 degrees gives π.
		/// </summary>
		private static double Rad(double degrees) { return Math.PI * degrees / 180; }


		//p - is the point in which we want to test wether it's inside the polygon or not
		//polygon - the polygon is an array of PointF which represents a closed polygon, 
		//NOTE the first and last point needs to be the same point!
		/// <summary>
		/// Returns true if a point is inside a polygon, false otherwise.
		/// NOTE the first and last point of the polygon needs to be EQUAL!
		/// </summary>
		public static bool InsidePolygon(PointF[] polygon, PointF p)
		{
			double angle = 0;

			PointF p1, p2;
			p1 = new PointF();
			p2 = new PointF();
			for (int i = 0, n = polygon.Length; i < n; i++)
			{
				p1.X = polygon[i].X - p.X;
				p1.Y = polygon[i].Y - p.Y;
				// The modulo wraps the last vertex back to the first; when both are equal, that
				// edge has zero length and adds 0.
				p2.X = polygon[(i + 1) % n].X - p.X;
				p2.Y = polygon[(i + 1) % n].Y - p.Y;
				angle = angle + Angle2D(p1.X, p1.Y, p2.X, p2.Y);
			}

			// The sum is about ±2π for an inside point and about 0 for an outside one, and π
			// splits the two. An empty polygon sums to 0 and returns false.
			if (Math.Abs(angle) < Math.PI)
				return false;
			else
				return true;
		}

		private static double Angle2D(double x1, double y1, double x2, double y2)
		{
			double dtheta, theta1, theta2;

			theta1 = Math.Atan2(y1, x1);
			theta2 = Math.Atan2(y2, x2);
			dtheta = theta2 - theta1;
			// These loops bring the difference into [-π, π]: going from 170° to -170° gives -340°,
			// which becomes +20°.
			while (dtheta > Math.PI)
				dtheta -= System.Math.PI * 2;
			while (dtheta < -Math.PI)
				dtheta += System.Math.PI * 2;

			return dtheta;
		}
	}
}
