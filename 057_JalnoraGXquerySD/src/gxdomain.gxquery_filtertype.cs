/*
 * Maps the filter choices ShowAllValues, HideAllValues and ShowSomeValues to codes "1" to "3",
 * kept in one static table that both methods only read.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingxqueryfiltertype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxqueryfiltertype ()
		{
			domain["ShowAllValues"] = "1" ;
			domain["HideAllValues"] = "2" ;
			domain["ShowSomeValues"] = "3" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// A key such as " HideAllValues " matches once trimmed, but "hideallvalues" still
			// misses, since lookup is case-sensitive.
			String gxTv_gxdomaingxqueryfiltertype_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingxqueryfiltertype_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			tempArray.Sort();
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
