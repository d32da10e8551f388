/*
 * Holds sixteen chart type names keyed to codes "1" to "16" in one static table that the static
 * constructor fills on first use. getDescription hands the code for a trimmed name to the
 * context's message lookup; getValues returns the names alone, never the codes.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingxquerycharttype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxquerycharttype ()
		{
			domain["Column"] = "1" ;
			domain["Column3D"] = "2" ;
			domain["StackedColumn"] = "3" ;
			domain["StackedColumn3D"] = "4" ;
			domain["Bar"] = "5" ;
			domain["StackedBar"] = "6" ;
			domain["Area"] = "7" ;
			domain["StackedArea"] = "8" ;
			domain["Line"] = "9" ;
			domain["Pie"] = "10" ;
			domain["Pie3D"] = "11" ;
			domain["Doughnut"] = "12" ;
			domain["Funnel"] = "13" ;
			domain["ColumnLine"] = "14" ;
			domain["Column3DLine"] = "15" ;
			domain["Timeline"] = "16" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			String gxTv_gxdomaingxquerycharttype_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingxquerycharttype_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Sorting is by name text, so Area comes first and Timeline last, and Column,
			// Column3D, Column3DLine, ColumnLine follow each other because a shorter prefix and
			// digits sort ahead of letters.
			tempArray.Sort();
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
