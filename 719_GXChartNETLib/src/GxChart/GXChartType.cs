/*
 * Integer codes for chart kinds, running from 1 to 29. Chart.setType stores them and hands them to
 * IChartFactory.getChart(int), and Chart keeps 999 to mean that no code was chosen.
 */
namespace GxChart
{
	public class GXChartType
	{
		public const int BAR = 1;
		public const int BAR3D = 2;
		public const int LINE = 3;
		public const int LINE3D = 4;
		public const int AREA = 5;
		public const int PIE = 6;
		
		public const int PIE3D = 7;
		
		public const int PIEEXPL = 8;
		public const int PIE3DEXPL = 9;	
		public const int BARSTK = 10;
		public const int AREASTK = 11;
		/// <summary>
		/// Chart.setType chooses this code for the name LINESMTH.
		/// </summary>
		public const int LINESMT = 12;
		public const int AREASTK100 = 13;
		public const int BARSTK100 = 14;
		public const int COLUMN = 15;
		public const int BARLINE = 16;
		public const int BARLINESMTH = 17;
		public const int BARV = 18;
		public const int BAR3DV = 19;
		public const int COLUMNSTK = 20;
		public const int COLUMNSTK100 = 21;
		public const int CYLINDER = 22;
		public const int CONE = 23;
		public const int RADAR = 24;
		public const int RADARSMTH = 25;
		public const int RADARAREA = 26;
		public const int SPIDER = 27;
		public const int SPIDERSMTH = 28;
		public const int SPIDERAREA = 29;
	}
}
