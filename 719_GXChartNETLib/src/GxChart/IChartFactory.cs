/*
 * Creates charts, either a default one or one for a GXChartType code.
 */
namespace GxChart
{
	public interface IChartFactory
	{
		IChart getChart();
        
		IChart getChart(int type);
		
        void setChartType (int type);
	}
}
