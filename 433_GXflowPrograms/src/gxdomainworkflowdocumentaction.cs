/*
 * Maps the short codes 1 to 4 to the NEW, UPDATE, DELETE and READ message keys. getDescription
 * returns a code's localized text, and getValues returns the codes in ascending order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomainworkflowdocumentaction
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowdocumentaction()
		{
			domain[(short)1] = "NEW";
			domain[(short)2] = "UPDATE";
			domain[(short)3] = "DELETE";
			domain[(short)4] = "READ";
		}
		public static string getDescription( IGxContext context ,
		short key )
		{
			// Code 0 or any value above 4 has no entry and yields null before GetMessage.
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
