/*
 * Maps zoom percentages to 1-based positions in a seven-entry table and back. Unknown percentages
 * give 8, and unparsable, non-string or out-of-range indexes, including 8, give 100.
 */
using System;

namespace Jalnora.Common.Helpers.Zoom
{
	public class ZoomHelper
	{
		public static int ZoomFactorToIndex(int zoomFactor)
		{
			for (int i=0; i<zoomFactors.Length; i++)
			{
				if (zoomFactor == zoomFactors[i])
					return i+1;
			}
			return 8; // Estimado
		}
	
		public static int ZoomFactorToIndex(float zoomFactor)
		{
			// For example, 1.5f rounds to 150, which gives index 3.
			return ZoomFactorToIndex((int )Math.Round(zoomFactor * 100));
		}

		public static int ZoomFactorFromIndex(object indexObj)
		{
			try
			{
				int index = int.Parse((string )indexObj);
				return zoomFactors[index-1];
			}
			catch
			{
				return 100; // Estimado
			}
		}

		private static int[] zoomFactors = new int[] {50, 100, 150, 200, 300, 400, 800};
	}
}
