/*
 * Maps progress indicator codes 0 and 1 to their texts. The static constructor builds the table
 * once. getDescription returns the text as resolved by context.GetMessage, and getValues returns
 * the codes sorted, 0 then 1.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainprogressindicatortype
	{
		private static Hashtable domain;
		static gxdomainprogressindicatortype ()
		{
			domain = new Hashtable();
			domain[(object)((short)0)] = "Indeterminate";
			domain[(object)((short)1)] = "Determinate";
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
