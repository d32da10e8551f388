using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Jalnora.Common.Helpers.Resources
{
	/// <summary>
	/// The "loading" images: a ring of twelve dots fading from dark to light, drawn at each size
	/// the GDI helpers pick from.
	/// </summary>
	internal static class Images
	{
		public static Bitmap LoaderBitmap { get { return DrawLoader(32); } }
		public static Bitmap Loader16 { get { return DrawLoader(16); } }
		public static Bitmap Loader20 { get { return DrawLoader(20); } }
		public static Bitmap Loader24 { get { return DrawLoader(24); } }
		public static Bitmap Loader28 { get { return DrawLoader(28); } }
		public static Bitmap Loader32 { get { return DrawLoader(32); } }
		public static Bitmap Loader40 { get { return DrawLoader(40); } }
		public static Bitmap Loader48 { get { return DrawLoader(48); } }
		public static Bitmap Loader56 { get { return DrawLoader(56); } }
		public static Bitmap Loader64 { get { return DrawLoader(64); } }
		public static Bitmap Loader80 { get { return DrawLoader(80); } }
		public static Bitmap Loader96 { get { return DrawLoader(96); } }
		public static Bitmap Loader112 { get { return DrawLoader(112); } }
		public static Bitmap Loader128 { get { return DrawLoader(128); } }
		public static Bitmap Loader144 { get { return DrawLoader(144); } }
		public static Bitmap Loader160 { get { return DrawLoader(160); } }

		private static Bitmap DrawLoader(int size)
		{
			Bitmap bitmap = new Bitmap(size, size);
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.SmoothingMode = SmoothingMode.AntiAlias;
				float dot = size / 6f;
				float radius = (size - dot) / 2f;
				for (int i = 0; i < 12; i++)
				{
					double angle = i * Math.PI / 6;
					int alpha = 255 - i * 18;
					using (Brush brush = new SolidBrush(Color.FromArgb(alpha, 64, 64, 64)))
					{
						float x = size / 2f + (float)(radius * Math.Sin(angle)) - dot / 2;
						float y = size / 2f - (float)(radius * Math.Cos(angle)) - dot / 2;
						g.FillEllipse(brush, x, y, dot, dot);
					}
				}
			}
			return bitmap;
		}
	}
}
