using System.Drawing;
using System.Drawing.Design;

namespace Jalnora.Common.Controls.Editors.ColorEditor
{
	/// <summary>
	/// Editor of color properties.
	/// </summary>
	public class ColorTypeEditor : UITypeEditor
	{
		const int CheckerSize = 4;

		/// <summary>
		/// A gray and white checkerboard, drawn under a color so that its transparency shows.
		/// </summary>
		public static Bitmap CreateAlphaBackground(int width, int height)
		{
			Bitmap bitmap = new Bitmap(System.Math.Max(1, width), System.Math.Max(1, height));
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.Clear(Color.White);
				for (int y = 0; y < height; y += CheckerSize)
				{
					for (int x = (y / CheckerSize % 2) * CheckerSize; x < width; x += 2 * CheckerSize)
					{
						g.FillRectangle(Brushes.LightGray, x, y, CheckerSize, CheckerSize);
					}
				}
			}
			return bitmap;
		}
	}
}
