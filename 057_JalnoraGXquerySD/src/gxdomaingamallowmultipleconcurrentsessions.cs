/*
 * Maps codes 1 to 3 to whether several sessions may run at once, returning a translated label for
 * a code or every code in ascending order.
 */
using System;
using System.Collections;
using GeneXus.Utils;

namespace Jalnora.GXquery.SD
{
	public class gxdomaingamallowmultipleconcurrentsessions
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingamallowmultipleconcurrentsessions ()
		{
			domain[(short)1] = "Yes, from different IP address" ;
			domain[(short)2] = "Yes, from same IP address" ;
			domain[(short)3] = "No" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context, short key)
		{
			// A code outside 1 to 3, such as 0, finds no entry and passes null to GetMessage.
			return context.GetMessage( (string)domain[key] ,"");
		}

		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection() ;
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach(short key in keys)
			{
				value.Add(key) ;
			}
			return value;
		}

	}

}
