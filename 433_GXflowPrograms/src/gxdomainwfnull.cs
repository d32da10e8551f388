/*
 * Holds one entry, a fixed string of asterisks tied to the PASSWORD message key. getDescription
 * localizes it, and getValues returns just that string.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomainwfnull
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfnull()
		{
			domain["********************"] = "PASSWORD";
		}
		public static string getDescription( IGxContext context ,
		 String key )
		{
			// Any other input, after trimming, has no entry and yields null.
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
