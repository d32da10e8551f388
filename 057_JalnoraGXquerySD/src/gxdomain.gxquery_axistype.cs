/*
 * Maps axis names (Rows, Columns, Pages, Data, Hidden) to codes "1" through "5"; getDescription
 * passes a trimmed name's code to the context's message lookup, and getValues lists only the
 * names.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingxqueryaxistype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxqueryaxistype ()
		{
			domain["Rows"] = "1" ;
			domain["Columns"] = "2" ;
			domain["Pages"] = "3" ;
			domain["Data"] = "4" ;
			domain["Hidden"] = "5" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			String gxTv_gxdomaingxqueryaxistype_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingxqueryaxistype_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Keys sort with the default string comparer, so the list comes out Columns, Data,
			// Hidden, Pages, Rows, not in code order.
			tempArray.Sort();
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
