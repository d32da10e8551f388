/*
 * Maps the short scope codes 0 and 1 to the LOCAL and GENERAL message keys. getDescription returns
 * localized text for a code, and getValues returns the codes in ascending order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomainwfscope
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfscope()
		{
			domain[(short)0] = "LOCAL";
			domain[(short)1] = "GENERAL";
		}
		public static string getDescription( IGxContext context ,
		short key )
		{
			// A code other than 0 or 1 finds no entry, so null is handed to GetMessage.
			return context.GetMessage( (string) domain[key] , "");
		}

		public static GxSimpleCollection getValues()
		{
			var gxcolvalues = new GxSimpleCollection();
			var keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (Object key in keys)
			{
				gxcolvalues.Add((short)key);
			}
			return gxcolvalues;
		}
	}
}
