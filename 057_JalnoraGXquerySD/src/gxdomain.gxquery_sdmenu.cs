/*
 * Maps four menu keys to values identical to themselves, so getDescription sends the trimmed key's
 * own text to the context's message lookup and getValues returns that same set of names.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingxquerysdmenu
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxquerysdmenu ()
		{
			domain["SELECT_QUERY"] = "SELECT_QUERY" ;
			domain["RECENT_QUERIES"] = "RECENT_QUERIES" ;
			domain["FAVORITES"] = "FAVORITES" ;
			domain["START"] = "START" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			String gxTv_gxdomaingxquerysdmenu_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingxquerysdmenu_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Sorted order is FAVORITES, RECENT_QUERIES, SELECT_QUERY, START.
			tempArray.Sort();
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
