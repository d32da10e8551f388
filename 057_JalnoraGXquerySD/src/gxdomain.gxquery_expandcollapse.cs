/*
 * Maps three expand or collapse choices to codes "1" to "3"; getDescription sends the code for a
 * trimmed choice name to the context's message lookup, and getValues lists the choice names
 * sorted.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingxqueryexpandcollapse
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxqueryexpandcollapse ()
		{
			domain["ExpandAllValues"] = "1" ;
			domain["CollapseAllValues"] = "2" ;
			domain["ExpandSomeValues"] = "3" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			String gxTv_gxdomaingxqueryexpandcollapse_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingxqueryexpandcollapse_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Sorted text puts CollapseAllValues before ExpandAllValues and ExpandSomeValues, so
			// list order differs from code order.
			tempArray.Sort();
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
