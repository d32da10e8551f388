/*
 * Maps message type codes 0 and 1 to their texts. getDescription takes a short so the lookup
 * matches the boxed short keys. getValues lists the codes in numeric order, 0 then 1.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainmessagetypes
	{
		private static Hashtable domain;
		static gxdomainmessagetypes ()
		{
			domain = new Hashtable();
			domain[(object)((short)0)] = "Warning";
			domain[(object)((short)1)] = "Error";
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
