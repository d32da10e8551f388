/*
 * Holds a colour as hue in degrees, with saturation and value as percentages. It converts between
 * that form and System.Drawing.Color in both directions, truncating each result to whole numbers.
 */
namespace Jalnora.Common.Helpers
{
	using System.Drawing;

	public struct HsvColor
	{
		public int H;
		public int S;
		public int V;

		public Color ToColor()
		{
			return ToColor(this.H, this.S, this.V);
		}

		public static Color ToColor(double h, double s, double v)
		{
			Color color;

			if (s == 0)
			{
				// Achromatic = gray.
				if (v == 0)
				{
					color = Color.Black; // black
				}
				else
				{
					// Gray scales v from 0–100 to 0–255 with truncation, so v = 50 gives 127.
					int vr = (int)((v * 255) / 100d);

					color = Color.FromArgb(vr, vr, vr);
				}
			}
			else
			{
				// 360 is the same hue as 0, and mapping it keeps the sector index within 0–5. Any
				// hue outside 0–360 falls to the default case and gives black.
				if (h == 360)
				{
					h = 0;
				}

				h /= 60; // Sector 0 to 5.
				s /= 100d;
				v /= 100d;

				// For example, h 90, s 100, v 100 gives sector 1, f 0.5, p 0 and q 0.5, which
				// yields RGB (127, 255, 0).
				int i = (int)h;
				double f = h - i;
				double p = v * (1 - s);
				double q = v * (1 - s * f);
				double t = v * (1 - s * (1 - f));
				double r;
				double g;
				double b;

				switch (i)
				{
					case 0:
						r = v;
						g = t;
						b = p;
						break;
					case 1:
						r = q;
						g = v;
						b = p;
						break;
					case 2:
						r = p;
						g = v;
						b = t;
						break;
					case 3:
						r = p;
						g = q;
						b = v;
						break;
					case 4:
						r = t;
						g = p;
						b = v;
						break;
					case 5:
						r = v;
						g = p;
						b = q;
						break;
					default:
						r = g = b = 0;
						break;
				}

				color = Color.FromArgb((int)(r * 255), (int)(g * 255), (int)(b * 255));
			}

			return color;
		}

		public static HsvColor FromColor(Color rgb)
		{
			double r = rgb.R / 255.0;
			double g = rgb.G / 255.0;
			double b = rgb.B / 255.0;
			double mx; // max
			double mn; // min
			
			if ((r >= g) && (r >= b))
			{
				mx = r;
				mn = (g > b) ? b : g;
			}
			else if ((g >= b) && (g >= r))
			{
				mx = g;
				mn = (r > b) ? b : r;
			}
			else
			{
				mx = b;
				mn = (g > r) ? r : g;
			}
			
			double h;
			double s;
			double v = mx;
			s = (mx != 0) ? (mx - mn) / mx : 0.0;
			
			if (s == 0)
			{
				h = 0;
			}
			else
			{
				double d = mx - mn;

				// Hue depends on which channel is the maximum. Pure red (255, 0, 0) gives hue 0,
				// so the result is H 0, S 100, V 100.
				if (r == mx)
				{
					h = (g - b) / d;
				}
				else if (g == mx)
				{
					h = 2 + (b - r) / d;
				}
				else
				{
					h = 4 + (r - g) / d;
				}

				h *= 60;

				if (h < 0)
				{
					h += 360;
				}
			}

			return new HsvColor()
			{
				H = (int)h,
				S = (int)(s * 100), 
				V = (int)(v * 100)
			};
		}
	}
}
