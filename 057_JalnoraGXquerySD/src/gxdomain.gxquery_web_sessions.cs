/*
 * Maps four session keys to shorter names: for the two keys starting with GXQUERY_ the value drops
 * that prefix, and the other two map to themselves. getDescription sends the mapped value for a
 * trimmed key to the context's message lookup, and getValues returns the keys.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingxquerywebsessions
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxquerywebsessions ()
		{
			domain["GXQUERY_SELECTED_OUTPUT_FORMAT"] = "SELECTED_OUTPUT_FORMAT" ;
			domain["GXQUERY_PARAMETERS"] = "PARAMETERS" ;
			domain["SEARCH"] = "SEARCH" ;
			domain["OUPUT_FORMATS"] = "OUPUT_FORMATS" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			String gxTv_gxdomaingxquerywebsessions_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingxquerywebsessions_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Sorted order is GXQUERY_PARAMETERS, GXQUERY_SELECTED_OUTPUT_FORMAT, OUPUT_FORMATS,
			// SEARCH.
			tempArray.Sort();
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
