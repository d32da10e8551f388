/*
 * Defines six comparison names, after, before, on, lt, gt and eq, each mapped to a message key
 * with the same text. Lookups are trimmed and localized, and getValues returns the names sorted.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomaingxuifiltercomparison
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxuifiltercomparison()
		{
			domain["after"] = "after";
			domain["before"] = "before";
			domain["on"] = "on";
			domain["lt"] = "lt";
			domain["gt"] = "gt";
			domain["eq"] = "eq";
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
			// The sorted result is after, before, eq, gt, lt, on.
			keys.Sort();
			foreach (String key in keys)
			{
				gxcolvalues.Add(key);
			}
			return gxcolvalues;
		}
	}
}
