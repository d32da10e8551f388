using System;
using System.Drawing;

namespace Jalnora.Common.Helpers.GDI
{
	/// <summary>
	/// Scales sizes designed for 96 DPI to the screen's DPI (Scale*) and back (Normalize*), so that
	/// stored sizes do not depend on the screen they were taken on.
	/// </summary>
	public static class ScreenDPI
	{
		const float DesignDpi = 96f;
		static Size s_Size = Size.Empty;

		/// <summary>
		/// The screen's horizontal and vertical DPI, read once (96 where no screen can be asked).
		/// </summary>
		public static Size Size
		{
			get
			{
				if (s_Size.IsEmpty)
				{
					try
					{
						using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
						{
							s_Size = new Size((int)Math.Round(g.DpiX), (int)Math.Round(g.DpiY));
						}
					}
					catch (Exception)
					{
						s_Size = new Size((int)DesignDpi, (int)DesignDpi);
					}
				}
				return s_Size;
			}
		}

		public static float ScaleWidthF(float width)
		{
			return width * Size.Width / DesignDpi;
		}

		public static float ScaleHeightF(float height)
		{
			return height * Size.Height / DesignDpi;
		}

		public static int ScaleWidth(this int width)
		{
			return (int)Math.Round(ScaleWidthF(width));
		}

		public static int ScaleHeight(this int height)
		{
			return (int)Math.Round(ScaleHeightF(height));
		}

		public static int NormalizeWidth(int width)
		{
			return (int)Math.Round(width * DesignDpi / Size.Width);
		}

		public static int NormalizeHeight(int height)
		{
			return (int)Math.Round(height * DesignDpi / Size.Height);
		}

		public static Size GetSize(Size size)
		{
			return new Size(ScaleWidth(size.Width), ScaleHeight(size.Height));
		}

		public static Size GetSize(int width, int height)
		{
			return GetSize(new Size(width, height));
		}

		public static SizeF GetSizeF(float width, float height)
		{
			return new SizeF(ScaleWidthF(width), ScaleHeightF(height));
		}

		public static SizeF GetSizeF(SizeF size)
		{
			return GetSizeF(size.Width, size.Height);
		}

		public static PointF GetPointF(float x, float y)
		{
			return new PointF(ScaleWidthF(x), ScaleHeightF(y));
		}

		public static PointF GetPointF(PointF point)
		{
			return GetPointF(point.X, point.Y);
		}

		public static RectangleF GetRectangleF(float x, float y, float width, float height)
		{
			return new RectangleF(GetPointF(x, y), GetSizeF(width, height));
		}

		public static RectangleF GetRectangleF(RectangleF rect)
		{
			return GetRectangleF(rect.X, rect.Y, rect.Width, rect.Height);
		}

		/// <summary>
		/// The 96 DPI size, point or rectangle of one taken on this screen (the inverse of GetSizeF,
		/// GetPointF and GetRectangleF).
		/// </summary>
		public static SizeF GetDownscaledSizeF(SizeF size)
		{
			return new SizeF(size.Width * DesignDpi / Size.Width, size.Height * DesignDpi / Size.Height);
		}

		public static PointF GetDownscaledPointF(PointF point)
		{
			return new PointF(point.X * DesignDpi / Size.Width, point.Y * DesignDpi / Size.Height);
		}

		public static RectangleF GetDownscaledRectangleF(RectangleF rect)
		{
			return new RectangleF(GetDownscaledPointF(rect.Location), GetDownscaledSizeF(rect.Size));
		}

		/// <summary>
		/// The size of a small (16x16) image on this screen.
		/// </summary>
		public static Size DefaultImageSize
		{
			get { return GetSize(new Size(16, 16)); }
		}

		/// <summary>
		/// The size of a tree's expand/collapse indicator (9x9 at 96 DPI) on this screen.
		/// </summary>
		public static Size ExpandableIndicatorSize
		{
			get { return GetSize(new Size(9, 9)); }
		}
	}
}
