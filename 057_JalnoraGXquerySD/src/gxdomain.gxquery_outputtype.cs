/*
 * Maps the output forms Table, PivotTable and Chart to codes "1" to "3", answered through a
 * trimmed-key message lookup and a sorted list of names.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingxqueryoutputtype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxqueryoutputtype ()
		{
			domain["Table"] = "1" ;
			domain["PivotTable"] = "2" ;
			domain["Chart"] = "3" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// A differently cased key such as "chart" finds no entry, because the lookup after
			// trimming is case-sensitive.
			String gxTv_gxdomaingxqueryoutputtype_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingxqueryoutputtype_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Sorted order is Chart, PivotTable, Table.
			tempArray.Sort();
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
