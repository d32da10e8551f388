/*
 * Maps codes 0 to 2 to session type labels, giving a translated label per code or all codes in
 * ascending order.
 */
using System;
using System.Collections;
using GeneXus.Utils;

namespace Jalnora.GXquery.SD
{
	public class gxdomainaudioapisessiontype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainaudioapisessiontype ()
		{
			// Keys are boxed shorts so lookups with a short key match; int keys would not.
			domain[(short)0] = "Background" ;
			domain[(short)1] = "Mix" ;
			domain[(short)2] = "Solo" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context, short key)
		{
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
