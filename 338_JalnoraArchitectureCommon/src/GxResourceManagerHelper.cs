using System.Drawing;

namespace Jalnora.Architecture.Common
{
	/// <summary>
	/// Image work for the resource manager.
	/// </summary>
	internal static class GxResourceManagerHelper
	{
		/// <summary>
		/// Makes every pixel of the given color transparent.
		/// </summary>
		public static void MakeTransparent(Bitmap image, Color transparentColor)
		{
			image.MakeTransparent(transparentColor);
		}
	}
}
