/*
 * Shared helpers for charts: a named color palette, a default array of series colors, PNG saving,
 * a lookup of installed image encoders by MIME type, a check for whether code runs inside an
 * ASP.NET request, and generation of temporary image file names. File names come from fixed static
 * parts plus a random numeric suffix, retried until no file exists at that path.
 */
namespace GxChart
{
	using  System;
	using  System.Drawing;
	using  System.Drawing.Imaging;
	
	public class GXChartUtils
	{
		/// <summary>
		/// Six hues, each in four shades built from channel levels of 128, 192 and 255 with 64 or
		/// 128 for the light shades, plus white.
		/// </summary>
		public class ChartColor
		{
			public static Color VERY_DARK_RED = Color.FromArgb(128, 0, 0);
			public static Color DARK_RED = Color.FromArgb(192, 0, 0);
			public static Color LIGHT_RED = Color.FromArgb(255, 64, 64);
			public static Color VERY_LIGHT_RED = Color.FromArgb(255, 128, 128);
			
			public static Color VERY_DARK_YELLOW = Color.FromArgb(128, 128, 0);
			public static Color DARK_YELLOW = Color.FromArgb(192, 192, 0);
			public static Color LIGHT_YELLOW = Color.FromArgb(255, 255, 64);
			public static Color VERY_LIGHT_YELLOW = Color.FromArgb(255, 255, 128);
			
			public static Color VERY_DARK_GREEN = Color.FromArgb(0, 128, 0);
			public static Color DARK_GREEN = Color.FromArgb(0, 192, 0);
			public static Color LIGHT_GREEN = Color.FromArgb(64, 255, 64);
			public static Color VERY_LIGHT_GREEN = Color.FromArgb(128, 255, 128);
			
			public static Color VERY_DARK_CYAN = Color.FromArgb(0, 128, 128);
			public static Color DARK_CYAN = Color.FromArgb(0, 192, 192);
			public static Color LIGHT_CYAN = Color.FromArgb(64, 255, 255);
			public static Color VERY_LIGHT_CYAN = Color.FromArgb(128, 255, 255);
			
			public static Color VERY_DARK_BLUE = Color.FromArgb(0, 0, 128);
			public static Color DARK_BLUE = Color.FromArgb(0, 0, 192);
			public static Color LIGHT_BLUE = Color.FromArgb(64, 64, 255);
			public static Color VERY_LIGHT_BLUE = Color.FromArgb(128, 128, 255);
			
			public static Color VERY_DARK_MAGENTA = Color.FromArgb(128, 0, 128);
			public static Color DARK_MAGENTA = Color.FromArgb(192, 0, 192);
			public static Color LIGHT_MAGENTA = Color.FromArgb(255, 64, 255);
			public static Color VERY_LIGHT_MAGENTA = Color.FromArgb(255, 128, 255);
			
			public static Color WITHE = Color.White;
		}
		
		
		/// <summary>
		/// Seeded with the current second, so the seed is always between 0 and 59.
		/// </summary>
		private static Random random = new Random(System.DateTime.Now.Second);
		private static String nameBase = "GxChart";
		private static String nameExt = ".png";
		private static String dir = "c:\\temp";
		
		public static bool isWeb()
		{
			// True only while an ASP.NET request context exists on the current thread.
			return System.Web.HttpContext.Current != null;
		}
		
		public static ImageCodecInfo GetEncoderInfo(String mimeType)
		{
			int j;
			ImageCodecInfo[] encoders;
			encoders = ImageCodecInfo.GetImageEncoders();
			// Linear search for an exact, case-sensitive MIME string match; returns null when no
			// installed encoder matches.
			for (j = 0; j < encoders.Length; ++j)
			{
				if (encoders[j].MimeType == mimeType)
					return encoders[j];
			}
			return null;
		}
		
		public static String generateFileName()
		{
			String tmpFile;
			// Draws random suffixes until the path does not exist yet, for example "_123456"
			// giving a name built by the overload below.
			do 
			{
				tmpFile = generateFileName("_" + System.Math.Abs(random.Next()).ToString());
			}
			while (System.IO.File.Exists(tmpFile));
			return tmpFile;
		}
		
		/** Generates file name with the  midName "modifier"*/
		private static String generateFileName(String midName)
		{
			// Joins the parts with nothing between them: the suffix "_42" gives
			// "c:\\tempGxChart_42.png".
			String fileName = dir + "" + nameBase + midName + nameExt;
			return fileName;
		}
		
		public static void  saveToPng(Bitmap img, String fileName)
		{
			try
			{
				img.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
			}
			catch (System.IO.IOException ex)
			{
				System.Console.WriteLine("Error saving file to png: " + ex);
			}
		}
		
		public static Color[] createDefaultColorArray()
		{
			// A new array on each call with 32 entries: seven pastel colors, then the dark, light,
			// very dark and very light shades in red, blue, green, yellow, magenta, cyan order,
			// then white.
			Color[] ret = 
				{Color.FromArgb(255, 85, 85), 
					 Color.FromArgb(85, 85, 255), 
					 Color.FromArgb(85, 255, 85), 
					 Color.FromArgb(255, 255, 85), 
					 Color.FromArgb(255, 187, 85), 
					 Color.FromArgb(255, 85, 255), 
					 Color.FromArgb(85, 255, 255), 
					 ChartColor.DARK_RED, ChartColor.DARK_BLUE, ChartColor.DARK_GREEN, ChartColor.DARK_YELLOW, ChartColor.DARK_MAGENTA, ChartColor.DARK_CYAN, ChartColor.LIGHT_RED, ChartColor.LIGHT_BLUE, ChartColor.LIGHT_GREEN, ChartColor.LIGHT_YELLOW, ChartColor.LIGHT_MAGENTA, ChartColor.LIGHT_CYAN, ChartColor.VERY_DARK_RED, ChartColor.VERY_DARK_BLUE, ChartColor.VERY_DARK_GREEN, ChartColor.VERY_DARK_YELLOW, ChartColor.VERY_DARK_MAGENTA, ChartColor.VERY_DARK_CYAN, ChartColor.VERY_LIGHT_RED, ChartColor.VERY_LIGHT_BLUE, ChartColor.VERY_LIGHT_GREEN, ChartColor.VERY_LIGHT_YELLOW, ChartColor.VERY_LIGHT_MAGENTA, ChartColor.VERY_LIGHT_CYAN, ChartColor.WITHE
				};
			
			return ret;
		}
	}
}
