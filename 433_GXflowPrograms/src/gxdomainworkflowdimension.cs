/*
 * Maps dimension codes 0 and 1 to their names. getDescription needs a short key to match the boxed
 * short entries. getValues copies and sorts those keys, returning 0 then 1.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainworkflowdimension
	{
		private static Hashtable domain;
		static gxdomainworkflowdimension ()
		{
			domain = new Hashtable();
			domain[(object)((short)0)] = "SCALAR";
			domain[(object)((short)1)] = "VECTOR";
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
