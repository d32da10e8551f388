/*
 * Maps the short settings 0, 1 and 2 to message keys. getDescription gives the localized text for
 * one setting, and getValues lists all three in ascending order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomainwfencrypturlparameters
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfencrypturlparameters()
		{
			domain[(short)0] = "NO";
			domain[(short)1] = "SESSION_ KEY";
			domain[(short)2] = "SITE_ KEY";
		}
		public static string getDescription( IGxContext context ,
		short key )
		{
			// A short key needs no trimming; a value outside 0 to 2 yields null before GetMessage.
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
