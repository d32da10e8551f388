/*
 * Maps short codes 0 and 1 to the labels Warning and Error, read through the context's message
 * lookup.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomainmessagetypes
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainmessagetypes ()
		{
			// Entries must be keyed by short, because getDescription looks up a boxed short and a
			// boxed int key would never match it.
			domain[(short)0] = "Warning" ;
			domain[(Int16)1] = "Error" ;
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
			foreach (short itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
