/*
 * Contract for a chart: callers set the title, axis labels, size, background, named properties,
 * categories and series, then read the rendered Bitmap, an error code and the HTML image maps.
 * Chart implements it by buffering these settings and passing them on to a chart it gets from an
 * IChartFactory.
 */
using GXChartNETLib;
namespace GxChart
{
	using System;
	using System.Drawing;
	using GXChartNETLib;
	using System.Collections;

	public interface IChart
	{
		
		Bitmap getImage();
		
		void setTittle(String tittle);
		
		void setDomainLabel (String domLabel);
		
		void setRangeLabel (String ranLabel);
		
		void setCustomProperties (String prop);
		
		void addSerie (GXChartSerie serie);
		
		void addSerie (decimal[] Values, String Name);
		
		void addSerie (int[] Values, String Name);
		
		void addSerie (System.Int16[] Values, String Name);
		
		void setCategories (GXChartCategories categories);
		
		void setCategories (String[] catNames);
		
		int getErrorCode();
		
		void  setHeight(int height);
		
		void  setWidth(int width);
		
		void addProperty (System.String Key, Object Value);
        
		void setSeries(System.Collections.ArrayList series);
		
		void setBGColor(int color);

        string GetHtmlMap();

        String GetHtmlCategoryMap();


	}
}
