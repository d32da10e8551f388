/*
 * A chart facade that buffers the title, labels, size, properties, categories and series, then
 * builds a real chart from an IChartFactory in getGraph. A chart type can be given as a
 * GXChartType code or as a name; the name is upper-cased, trimmed and mapped through aliases
 * first. getGraph must run before getImage or the HTML map methods for the buffered settings to
 * reach the chart, because otherwise those methods create a plain default chart. fromXML fills
 * categories and series from XML through XmlMapper, which calls back into this object.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using GXChartNETLib;
using  System.Collections;
namespace GxChart
{
	public class Chart: IChart
	{
		/// <summary>
		/// Built by getGraph, or lazily as a default chart by getImage and the map methods.
		/// </summary>
		private IChart chart;
		/// <summary>
		/// Set at each check in getGraph; it stays 0 until getGraph runs.
		/// </summary>
		private int lastErrorCode;
		private int    bgColor;
		private IChartFactory cf = ChartFactory.getChartFactory("HomeMade");
		private ArrayList series = new ArrayList();
		private String tittle= "";
		private String domLabel = "";
		private String ranLabel = "";
		private GXChartCategories  categories = new GXChartCategories();
		private int width = 600;
		private int height = 350;
		private  Hashtable props = new Hashtable();
		/// <summary>
		/// 999 means no type was chosen, so getGraph asks the factory for its default chart.
		/// </summary>
		private int  chartType = 999;
		public bool  shadow = true,border = true,values = true ;

	
		public Chart()
		{
			cf = ChartFactory.getChartFactory("HomeMade");
		}
		
		public Chart(String chartFactory)
		{
			cf = ChartFactory.getChartFactory(chartFactory);
		}
		
		public void setType (int type)
		{
			chartType = type;
		}
		/// <summary>
		/// Maps alias names onto the names that setType compares against: for example, COLUMN3D
		/// becomes BAR3DV, DOUGHNUT becomes PIE, and LINE3D becomes LINE. Any name not listed comes
		/// back unchanged.
		/// </summary>
		private String ConvertType(String name)
		{
			switch (name)
			{
				
				case "RADAR":
                    return  "RADAR";
				case "COLUMN3D":
                    return  "BAR3DV";
				case "COLUMN":
                    return  "BARV";
				case "BAR":
                    return  "BAR";
				case "COLUMNSTACKED":
				case "COLUMNSTK":
                    return  "COLUMNSTK";	
				case "BARSTACKED":
                    return  "BARSTK";
				case "COLUMNSTACKED100":
				case "COLUMNSTACKED1003D":
                    return  "COLUMNSTK100";
				case "BARSTACKED100":
				case "BARSTACKED1003D":
                    return  "BARSTK100";
				case "LINE":
				case "LINE3D":
                    return  "LINE";
				case "SMOOTHLINE":
				case "LINESMTH":
                    return  "LINESMTH";
				case "AREA":
				case "AREA3D":
                    return  "AREA";
				case "AREASTACKED":
				case "AREASTACKED3D":
				case "AREASTK":
					return "AREASTK";				
				case "AREASTACKED100":
				case "AREASTACKED1003D":
				case "AREASTK100":
                    return  "AREASTK100";
				case "PIE":
				case "PIESTACKED":
				case "DOUGHNUT":
                    return  "PIE";
				case "PIE3D":
				case "DOUGHNUT3D":
                    return  "PIE3D";
				case "PIEEXPLODED": 
				case "DOUGHNUTEXPLODED":
                    return  "PIEEXPL";				
				case "PIEEXPLODED3D": 
				case "DOUGHNUTEXPLODED3D":
		            return  "PIE3DEXPL";
				case "COLUMNLINE":
				case "BARLINE":
					return "BARLINE";
				case "COLUMNLINESMTH":
				case "BARLINESMTH":
					return "BARLINESMTH";
				default:
					return name;
			}
		}
		
		public void setType (String typeName)
		{
			// " column3d " becomes "COLUMN3D", and ConvertType then turns it into "BAR3DV", which
			// sets code 19.
			String typName = typeName.ToUpper().Trim();
			typName = ConvertType(typName);
			// Each name is tested separately. A name matching none of them leaves chartType as it
			// was, including 999.
			if (typName.CompareTo("SPIDERAREA") == 0){
				chartType = GXChartType.SPIDERAREA;
			}
			if (typName.CompareTo("SPIDERSMTH") == 0){
				chartType = GXChartType.SPIDERSMTH;
			}
			if (typName.CompareTo("SPIDER") == 0){
				chartType = GXChartType.SPIDER;
			}
			if (typName.CompareTo("RADARAREA") == 0){
				chartType = GXChartType.RADARAREA;
			}
			if (typName.CompareTo("RADARSMTH") == 0){
				chartType = GXChartType.RADARSMTH;
			}
			if (typName.CompareTo("RADAR") == 0){
				chartType = GXChartType.RADAR;
			}
			if (typName.CompareTo("BAR") == 0){
				chartType = GXChartType.BAR;
			}			
			if (typName.CompareTo("BARLINE") == 0){
				chartType = GXChartType.BARLINE;
			}			
			if (typName.CompareTo("BARLINESMTH") == 0){
				chartType = GXChartType.BARLINESMTH;
			}			
			if (typName.CompareTo("BARSTK") == 0){
				chartType = GXChartType.BARSTK;
			}			
			if (typName.CompareTo("BAR3D") == 0){
				chartType = GXChartType.BAR3D;
			}			
			if (typName.CompareTo("LINE") == 0){
				chartType = GXChartType.LINE;
			}			
			if (typName.CompareTo("LINE3D") == 0){
				chartType = GXChartType.LINE3D;
			}			
			if (typName.CompareTo("AREA") == 0){
				chartType = GXChartType.AREA;
			}			
			if (typName.CompareTo("AREASTK") == 0){
				chartType = GXChartType.AREASTK;
			}			
			if (typName.CompareTo("PIE") == 0){
				chartType = GXChartType.PIE;
			}			
			if (typName.CompareTo("PIE3D") == 0){
				chartType = GXChartType.PIE3D;
			}			
			if (typName.CompareTo("PIE3DEXPL") == 0){
				chartType = GXChartType.PIE3DEXPL;
			}			
			if (typName.CompareTo("PIEEXPL") == 0){
				chartType = GXChartType.PIEEXPL;
			}			
			if (typName.CompareTo("LINESMTH") == 0){
				chartType = GXChartType.LINESMT;
			}			
			if (typName.CompareTo("AREASTK100") == 0){
				chartType = GXChartType.AREASTK100;
			}			
			if (typName.CompareTo("BARSTK100") == 0){
				chartType = GXChartType.BARSTK100;
			}			
			if (typName.CompareTo("COLUMN") == 0){
				chartType = GXChartType.COLUMN;
			}			
			if (typName.CompareTo("COLUMNSTK") == 0){
				chartType = GXChartType.COLUMNSTK;
			}			
			if (typName.CompareTo("COLUMNSTK100") == 0){
				chartType = GXChartType.COLUMNSTK100;
			}			
			if (typName.CompareTo("BARV") == 0){
				chartType = GXChartType.BARV;
			}			
			if (typName.CompareTo("BAR3DV") == 0){
				chartType = GXChartType.BAR3DV;
			}
			if (typName.CompareTo("CYLINDER") == 0){
				chartType = GXChartType.CYLINDER;
			}			
			if (typName.CompareTo("CONE") == 0){
				chartType = GXChartType.CONE;
			}
		}
		
		public String getGraph ()
		{
			
			// A new chart is created on every call, so settings from an earlier call are not
			// carried over.
			chart = (chartType == 999?cf.getChart():cf.getChart(chartType));
				   	
        	foreach (String key in props.Keys)
        	{
		        // The foreach casts every key to String, so a key of another type throws
		        // InvalidCastException.
		        chart.addProperty(key, ((object) props[key]));
        	}
        	chart.setHeight( height);
        	chart.setWidth( width);
        	chart.setTittle( tittle);
        	chart.setRangeLabel( ranLabel);
        	chart.setDomainLabel(domLabel);
        	// The error code is checked after each stage; a positive code stops the later stages,
        	// returns an empty string and stays readable through getErrorCode.
        	if ((lastErrorCode = chart.getErrorCode()) > 0)
        	{
		        return "";
        	}
	    	
        	// Passes the categories object itself, not a copy.
        	chart.setCategories(this.categories);
        	if ((lastErrorCode = chart.getErrorCode()) > 0)
        	{
		        return "";
        	}
	    	
        	chart.setSeries(this.series);
        	if ((lastErrorCode = chart.getErrorCode()) > 0)
        	{
		        return "";
        	}
	    	
        	// The returned path is only generated here, and nothing in this method writes to it.
        	// The image itself is read separately through getImage.
        	String ret = GXChartUtils.generateFileName();
			
        	if ((lastErrorCode = chart.getErrorCode()) > 0)
        	{
		        return "";
        	}
        	
        	return ret;
		}
		public Bitmap getImage ()
		{
			// Without an earlier getGraph, this creates a default chart that has none of the
			// buffered settings.
			if (chart == null)
			{
				chart = cf.getChart();
			}
        	return chart.getImage();
		}
		public String GetHtmlMap()
		{
			if (chart == null)
			{
				chart = cf.getChart();
			}

			// getImage runs before the map is requested, and its bitmap is discarded.
			this.chart.getImage();
			return this.chart.GetHtmlMap();
		}
		public String GetHtmlCategoryMap()
		{
			if (chart == null)
			{
				chart = cf.getChart();
			}

			this.chart.getImage();
			return this.chart.GetHtmlCategoryMap();
		}
		public void fromXML(String xml)
		{
			XmlMapper xm = new XmlMapper();
			xm.Open(xml);
			// Categories are replaced, but series are appended to any already present.
			setCategories(xm.getCategories());
			xm.applySeries(this);
		}
		public void setTittle (String tittle)
		{
			this.tittle = tittle;
		}
		public void setDomainLabel (String domLabel)
		{
			this.domLabel = domLabel;
		}

		public void setRangeLabel (String ranLabel)
		{
			this.ranLabel = ranLabel;
		}
		public void  addSerie (GXChartSerie serie)
		{
			// Stores a copy, so later changes to the caller's series do not affect this chart.
			series.Add( serie.getCopy());
		}
		public void  addSerie (decimal[] Values, String Name)
		{
			GXChartSerie serie = new GXChartSerie();
			// Agrega una serie de valores decimal y le pone el nombre Name
			for (int i = 0; i < Values.Length; i++)
			{
				serie.addValue(Values[i]);
			}
			
			serie.setName(Name);
			
			addSerie(serie);
		}
		public void  addSerie (int[] Values, String Name)
		{
			GXChartSerie serie = new GXChartSerie();
			
			for (int i = 0; i < Values.Length; i++)
			{
				// Each int passes through float and then the double overload, so values above
				// 16777216 in magnitude can be rounded, for example 16777217 becomes 16777216.
				serie.addValue((float) Values[i]);
			}
			
			serie.setName(Name);
			addSerie(serie);
		}
		public void  addSerie (System.Int16[] Values, String Name)
		{
			GXChartSerie serie = new GXChartSerie();
			for (int i = 0; i < Values.Length; i++)
			{
				// Every Int16 is exactly representable as a float, so these values arrive
				// unchanged.
				serie.addValue((float) Values[i]);
			}
			
			serie.setName(Name);
			addSerie(serie);
		}
		public void  addCategory (System.String catName)
		{
			// Adds to whatever categories object is current, including one handed in through
			// setCategories.
			categories.addCategory(catName);
		}
		
		
		public int getErrorCode()
		{
			return this.lastErrorCode;
		}
		public void  setHeight (int height)
		{
			this.height = height;
		}
		public void  setWidth (int width)
		{
			this.width = width;
		}
		public void  addProperty (System.String Key, Object Value)
		{
			// Hashtable.Add throws ArgumentException if the key was already added.
			props.Add(Key, Value);
		}
		public void  setCategories (GXChartCategories categories)
		{
			// Keeps the caller's object, so later changes to it show up in the next getGraph.
			this.categories = categories;
		}
		public void  setCategories (String[] catNames)
		{
			this.categories = new GXChartCategories(catNames);
		}

		public void setBGColor(int color)
		{
			this.bgColor = color;
		}
		public void setBGColor(String colorName)
		{
		}

		public void saveToPng(String fileName)
		{
		}

		public void setCustomProperties(String prop)
		{

		}
		
		public void setSeries(ArrayList series)
		{
		}
	}
}
