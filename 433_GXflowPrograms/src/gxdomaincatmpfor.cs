/*
 * Maps the short codes 0 and 1 to message keys. getDescription turns a code into localized text
 * through the context's GetMessage, and getValues lists the codes in ascending order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomaincatmpfor
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaincatmpfor()
		{
			domain[(short)0] = "New Content";
			domain[(short)1] = "CheckOut";
		}
		public static string getDescription( IGxContext context ,
		short key )
		{
			// A short that is not in the table yields null from the Hashtable, and that null is
			// passed to GetMessage unchanged.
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
