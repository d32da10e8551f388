/*
 * Maps priority codes to their texts: 1, 2 and 3 to named levels, and 0 to an empty text. Because
 * 0 is a real key, getValues returns 0, 1, 2, 3 after sorting, so the entry with the empty text is
 * listed along with the others.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainwfpriority
	{
		private static Hashtable domain;
		static gxdomainwfpriority ()
		{
			domain = new Hashtable();
			domain[(object)((short)1)] = "High";
			domain[(object)((short)2)] = "Normal";
			domain[(object)((short)3)] = "Low";
			domain[(object)((short)0)] = "";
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
