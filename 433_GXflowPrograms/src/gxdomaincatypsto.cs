/*
 * Maps storage codes 1 to 3 to message keys. getDescription turns a code into its localized text
 * through GetMessage, and getValues returns the codes sorted.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomaincatypsto
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaincatypsto()
		{
			domain[(short)1] = "BLOB";
			domain[(short)2] = "LVCH";
			domain[(short)3] = "URL";
		}
		public static string getDescription( IGxContext context ,
		short key )
		{
			return context.GetMessage( (string) domain[key] , "");
		}

		public static GxSimpleCollection getValues()
		{
			var gxcolvalues = new GxSimpleCollection();
			var keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (Object key in keys)
			{
				// The keys were stored as boxed shorts, so this unboxing cast matches them; the
				// result is 1, 2, 3.
				gxcolvalues.Add((short)key);
			}
			return gxcolvalues;
		}
	}
}
