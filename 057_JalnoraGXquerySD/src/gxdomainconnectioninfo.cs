/*
 * Maps five fixed string keys to the descriptions "1" through "5", returning a translated
 * description for a trimmed key or every key in sorted order.
 */
using System;
using System.Collections;
using GeneXus.Utils;

namespace Jalnora.GXquery.SD
{
	public class gxdomainconnectioninfo
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainconnectioninfo ()
		{
			domain["localhost"] = "1" ;
			domain["80"] = "2" ;
			domain["GXquery40Dev"] = "3" ;
			domain["administrator"] = "4" ;
			domain["PASSWORD_PLACEHOLDER"] = "5" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			key = StringUtil.Trim(key);
			return context.GetMessage( (string)domain[key] ,"");
		}

		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection() ;
			ArrayList keys = new ArrayList(domain.Keys);
			// Keys are strings, so the default comparer orders them as text, not in the order they
			// were added.
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key) ;
			}
			return value;
		}

	}

}
