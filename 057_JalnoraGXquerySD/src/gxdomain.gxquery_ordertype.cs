/*
 * Maps the sort choices None, Ascending, Descending and Custom to codes "1" to "4"; getDescription
 * resolves a trimmed name to its code and passes it to the context's message lookup, and getValues
 * lists the names.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingxqueryordertype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxqueryordertype ()
		{
			domain["None"] = "1" ;
			domain["Ascending"] = "2" ;
			domain["Descending"] = "3" ;
			domain["Custom"] = "4" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			String gxTv_gxdomaingxqueryordertype_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingxqueryordertype_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Names sort as Ascending, Custom, Descending, None.
			tempArray.Sort();
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
