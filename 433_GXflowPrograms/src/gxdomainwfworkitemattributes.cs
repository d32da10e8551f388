/*
 * Holds one entry mapping the attribute name WFDynFormInstId to a message key. getDescription
 * localizes it, and getValues returns that single name.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomainwfworkitemattributes
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfworkitemattributes()
		{
			domain["WFDynFormInstId"] = "DynamicFormInstanceId";
		}
		public static string getDescription( IGxContext context ,
		 String key )
		{
			// Matching is exact after trimming, so a differently cased name finds nothing.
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
