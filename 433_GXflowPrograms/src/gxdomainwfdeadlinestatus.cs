/*
 * Keys are the display phrases At Risk, On Time and Delayed, each tied to a message key.
 * getDescription trims and localizes a phrase, and getValues returns the phrases sorted.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomainwfdeadlinestatus
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfdeadlinestatus()
		{
			domain["At Risk"] = "GXWF_AT_RISK";
			domain["On Time"] = "GXWF_ON_TIME";
			domain["Delayed"] = "GXWF_DELAYED";
		}
		public static string getDescription( IGxContext context ,
		 String key )
		{
			// Trim removes only outer padding, so the inner space in "On Time" must be passed
			// exactly.
			string value=StringUtil.Trim(key);
			return context.GetMessage( (string) domain[value] , "");
		}

		public static GxSimpleCollection getValues()
		{
			var gxcolvalues = new GxSimpleCollection();
			var keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (String key in keys)
			{
				gxcolvalues.Add(key);
			}
			return gxcolvalues;
		}
	}
}
