/*
 * Maps event scope codes 1 to 5 to their names. The static constructor builds the table once, and
 * both methods only read it afterwards. getDescription resolves a name via context.GetMessage, and
 * getValues returns the five short codes in ascending order.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainwfevnscope
	{
		private static Hashtable domain;
		static gxdomainwfevnscope ()
		{
			domain = new Hashtable();
			domain[(object)((short)1)] = "SERVER";
			domain[(object)((short)2)] = "PROCESS_DEFINITION";
			domain[(object)((short)3)] = "ACTIVITY";
			domain[(object)((short)4)] = "APPLICATION_DATA";
			domain[(object)((short)5)] = "DOCUMENT";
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
