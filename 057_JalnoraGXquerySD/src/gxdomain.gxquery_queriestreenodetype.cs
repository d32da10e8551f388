/*
 * Maps six tree node kinds to display text, mostly the same word as the key, with SharedQueries
 * and MyQueries mapped to spaced phrases. getDescription hands that text for a trimmed key to the
 * context's message lookup; getValues returns the keys in sorted order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingxqueryqueriestreenodetype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxqueryqueriestreenodetype ()
		{
			domain["Folder"] = "Folder" ;
			domain["Query"] = "Query" ;
			domain["Root"] = "Root" ;
			domain["SharedQueries"] = "Shared queries" ;
			domain["MyQueries"] = "My queries" ;
			domain["User"] = "User" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			String gxTv_gxdomaingxqueryqueriestreenodetype_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingxqueryqueriestreenodetype_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Order comes out Folder, MyQueries, Query, Root, SharedQueries, User.
			tempArray.Sort();
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
