/*
 * Maps connection codes 0, 1 and 2 to the labels None, Wi Fi and WAN; getDescription takes a
 * short, so no trimming happens, and resolves the label through the context's messages.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomainnetworkapiconnectiontype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainnetworkapiconnectiontype ()
		{
			domain[(short)0] = "None" ;
			domain[(Int16)1] = "Wi Fi" ;
			domain[(Int16)2] = "WAN" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,short key)
		{
			return context.GetMessage( (string) domain[key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Keys are all boxed shorts, so they sort numerically and getValues returns 0, 1, 2.
			tempArray.Sort();
			foreach (short itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
