/*
 * Maps the one-letter action codes E, C and P to the EXECUTE, CONSULT and PREVIEW message keys.
 * getDescription trims and localizes a code, and getValues returns the codes sorted.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomainworkflowapplicationaction
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowapplicationaction()
		{
			domain["E"] = "EXECUTE";
			domain["C"] = "CONSULT";
			domain["P"] = "PREVIEW";
		}
		public static string getDescription( IGxContext context ,
		 String key )
		{
			string value=StringUtil.Trim(key);
			return context.GetMessage( (string) domain[value] , "");
		}

		public static GxSimpleCollection getValues()
		{
			var gxcolvalues = new GxSimpleCollection();
			var keys = new ArrayList(domain.Keys);
			// An alphabetical sort returns C, E, P rather than the order in which the codes were
			// added.
			keys.Sort();
			foreach (String key in keys)
			{
				gxcolvalues.Add(key);
			}
			return gxcolvalues;
		}
	}
}
