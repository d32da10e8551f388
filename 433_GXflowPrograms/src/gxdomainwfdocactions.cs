/*
 * Maps document action codes 0 to 7 to their names. Code 0 is added last, but getValues sorts the
 * boxed short keys numerically, so callers receive 0 through 7 in ascending order. getDescription
 * takes a short so lookups match those keys.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainwfdocactions
	{
		private static Hashtable domain;
		static gxdomainwfdocactions ()
		{
			domain = new Hashtable();
			domain[(object)((short)1)] = "NEW";
			domain[(object)((short)2)] = "UPDATE";
			domain[(object)((short)3)] = "DELETE";
			domain[(object)((short)4)] = "READ";
			domain[(object)((short)0)] = "ANYONE";
			domain[(object)((short)5)] = "CHECK_IN";
			domain[(object)((short)6)] = "CHECK_OUT";
			domain[(object)((short)7)] = "UNDO_CHECK_OUT";
		}
		public static string getDescription(IGxContext context, short key)
		{
			return (String) context.GetMessage( (String) domain[key] , "");
		}
		public static GxSimpleCollection getValues ()
		{
			GxSimpleCollection gxcolvalues = new GxSimpleCollection();
			ArrayList sortedKeys = new ArrayList (domain.Keys);
			sortedKeys.Sort();
			foreach(short gxdictvalues in sortedKeys)
			{
				 gxcolvalues.Add(gxdictvalues);
			}
			return gxcolvalues;
		}
	}
}
