/*
 * Maps an integer chart-type code to a new chart object. The code is either passed in directly or
 * stored earlier with setChartType. Each getChart call builds a fresh instance, so callers never
 * share a chart object.
 */
using GxChart;
using GXChartNETLib;

namespace GXChartNETLib
{		
	public class ChartFactory : IChartFactory 
	{
		/// <summary>
		/// The code used by the parameterless getChart; 2 yields a BarChart3D until setChartType
		/// changes it.
		/// </summary>
		private int type = 2;
		public ChartFactory()
		{
		}

		public IChart getChart()
		{
			return getChart(type);
		}

		/// <summary>
		/// Codes 3 and 4 both give a plain LineChart, and 12 gives a smoothed one. Codes 6 to 9
		/// give a PieChart that is flat, 3D, exploded, or 3D and exploded. Codes not listed, such
		/// as 0 or 15, return null, so callers must check the result.
		/// </summary>
		public IChart	getChart(int type)
		{
            switch (type)
            {
                case 27:
                    return new Radar(false, false, true);
                case 29:
                    return new Radar(false, true, true);
                case 28:
                    return new Radar(true, true, true);
                case 25:
                    return new Radar(true, false);
                case 26:
                    return new Radar(false, true);
                case 24:
                    return new Radar();
                case 3:
                    return new LineChart();
                case 16:
                    return new BarLineChart();
                case 17:
                    return new BarLineChart(true);
                case 12:
                    return new LineChart(true);
                case 4:
                    return new LineChart();
                case 5:
                    return new AreaChart();
                case 11:
                    return new AreaChartStack();
                case 13:
                    return new AreaChartStack(true);
                case 6:
                    return new PieChart();
                case 7:
                    return new PieChart(true);
                case 8:
                    return new PieChart(false, true);
                case 9:
                    return new PieChart(true, true);
                case 1:
                    return new BarChart();
                case 2:
                    return new BarChart3D();
                case 10:
                    return new BarChartStack();
                case 14:
                    return new BarChartStack(true);
                case 18:
                    return new BarChartV();
                case 19:
                    return new BarChart3DV();
                case 20:
                    return new BarChartStackV();
                case 21:
                    return new BarChartStackV(true);
                case 22:
                    return new CylinderChart();
                case 23:
                    return new ConeChart();
                default: 
                    return null;
            }			
		}

		/// <summary>
		/// Only stores the code without checking it, so an unknown code shows up as null from the
		/// next parameterless getChart.
		/// </summary>
		public void setChartType(int type)
		{
			this.type = type;
		}


	}
}
