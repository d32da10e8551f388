/*
 * Returns a new GXChartNETLib chart factory, whatever class name is passed in.
 */
using System;
using GXChartNETLib;
namespace GxChart
{
	public class ChartFactory
	{
		public static IChartFactory getChartFactory(String className)
		{
			return new GXChartNETLib.ChartFactory();
		}
	}
}
