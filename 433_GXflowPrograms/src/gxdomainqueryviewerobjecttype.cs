/*
 * Maps "DataProvider" and "Query" to identical texts, passes the text through the context's
 * GetMessage, and lists both keys in sorted order, "DataProvider" first.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainqueryviewerobjecttype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainqueryviewerobjecttype ()
		{
			domain["DataProvider"] = "DataProvider";
			domain["Query"] = "Query";
		}
		public static string getDescription( GeneXus.Application.IGxContext context ,
                                             String key )
		{
			String sKey ;
			sKey = StringUtil.Trim(key);
			// After trimming, matching is exact and case-sensitive. "query" finds no entry, so
			// null reaches GetMessage.
			return (String)(context.GetMessage( (String)domain[sKey], ""));
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value ;
			value = new GxSimpleCollection();
			ArrayList list ;
			list = new ArrayList(domain.Keys);
			list.Sort();
			foreach ( String key in list )
			{
				((ArrayList)(value)).Add(key);
			}
			return value ;
		}

	}

} // end of namespace GXflow.Programs
