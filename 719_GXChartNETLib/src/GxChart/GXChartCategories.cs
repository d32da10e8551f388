/*
 * Holds an ordered list of category names for a chart, filled one at a time or from an array, and
 * handed out either as the live list or as a new string array.
 */
using  System;
using System.Collections;

namespace GxChart
{
	public class GXChartCategories
	{
		
		private ArrayList  names;
		
		public GXChartCategories()
		{
			names = new ArrayList();
		}
		
		public GXChartCategories(String[]  Names)
		{
			names = new ArrayList();
			// A null array throws here, since its Length is read before any name is added.
			for (int i = 0; i < Names.Length; i++)
			{
				addCategory(Names[i]);
			}
		}
		
		public int size()
		{
			return names.Count;
		}
		
		public void  addCategory(String  catName)
		{
			names.Add( catName);
		}
		
		public ArrayList getNames()
		{
			// Returns the internal list itself, so a caller's changes to it change these
			// categories.
			return names;
		}
		
		public String[]  getNamesAsStr()
		{
			int len = names.Count;
			
			String[]  ret = new String[len];
			
			for (int i = 0; i < len; i++)
			{
				ret[i] = names[i].ToString();
			}
			
			return ret;
		}
	}
}
