/*
 * Maps short codes 0 and 1 to the labels Indeterminate and Determinate, read through the context's
 * message lookup and listed by code.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomainprogressindicatortype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainprogressindicatortype ()
		{
			domain[(short)0] = "Indeterminate" ;
			domain[(Int16)1] = "Determinate" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,short key)
		{
			return context.GetMessage( (string) domain[key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			tempArray.Sort();
			// Keys sort numerically as 0 then 1; the short cast in the loop holds because the
			// constructor stores only shorts.
			foreach (short itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
