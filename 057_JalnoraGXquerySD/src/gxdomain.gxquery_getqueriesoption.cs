/*
 * Maps four query listing options to readable phrases such as "Only my queries"; getDescription
 * gives the phrase for a trimmed option name to the context's message lookup, and getValues
 * returns the option names, not the phrases.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingxquerygetqueriesoption
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxquerygetqueriesoption ()
		{
			domain["AllQueries"] = "All queries" ;
			domain["OnlySharedQueries"] = "Only shared queries" ;
			domain["OnlyMyQueries"] = "Only my queries" ;
			domain["OnlyMyRecentQueries"] = "Only my recent queries" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			String gxTv_gxdomaingxquerygetqueriesoption_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingxquerygetqueriesoption_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Sorted order is AllQueries, OnlyMyQueries, OnlyMyRecentQueries, OnlySharedQueries,
			// as the shorter shared prefix sorts first.
			tempArray.Sort();
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
