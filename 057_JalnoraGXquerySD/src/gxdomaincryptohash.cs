/*
 * Lists the five hash names MD5 through SHA512, each labelled with itself, and returns a
 * translated label or all names sorted.
 */
using System;
using System.Collections;
using GeneXus.Utils;

namespace Jalnora.GXquery.SD
{
	public class gxdomaincryptohash
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaincryptohash ()
		{
			domain["MD5"] = "MD5" ;
			domain["SHA1"] = "SHA1" ;
			domain["SHA256"] = "SHA256" ;
			domain["SHA384"] = "SHA384" ;
			domain["SHA512"] = "SHA512" ;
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
			// Sorting gives MD5, SHA1, SHA256, SHA384, SHA512, which matches the insertion order
			// here; a Hashtable alone keeps no order.
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key) ;
			}
			return value;
		}

	}

}
