/*
 * Lists the four call type names, each its own label, and returns either the translated label for
 * a name or all names in sorted order.
 */
using System;
using System.Collections;
using GeneXus.Utils;

namespace Jalnora.GXquery.SD
{
	public class gxdomaincalltype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaincalltype ()
		{
			domain["Popup"] = "Popup" ;
			domain["Replace"] = "Replace" ;
			domain["Push"] = "Push" ;
			domain["Callout"] = "Callout" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			// Trimming lets padded input like "Push  " match its key.
			key = StringUtil.Trim(key);
			return context.GetMessage( (string)domain[key] ,"");
		}

		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection() ;
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key) ;
			}
			return value;
		}

	}

}
