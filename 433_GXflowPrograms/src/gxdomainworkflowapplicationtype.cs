/*
 * Maps five one-letter application type codes, from S for SCRIPT to A for
 * DYNAMIC_FORM_APPLICATION_DATA, to message keys. getDescription trims and localizes a code, and
 * getValues lists the codes.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomainworkflowapplicationtype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowapplicationtype()
		{
			domain["S"] = "SCRIPT";
			domain["F"] = "FORM";
			domain["R"] = "RULE";
			domain["D"] = "DYNAMIC_FORM";
			domain["A"] = "DYNAMIC_FORM_APPLICATION_DATA";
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
			// Sorting gives A, D, F, R, S, so positions in the list do not follow the order in
			// which the codes were added.
			keys.Sort();
			foreach (String key in keys)
			{
				gxcolvalues.Add(key);
			}
			return gxcolvalues;
		}
	}
}
