/*
 * Lists five data type names, each mapped to a message key with the same text. getDescription
 * trims a name and localizes it, and getValues returns the names sorted.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomaingxuidatatype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxuidatatype()
		{
			domain["numeric"] = "numeric";
			domain["string"] = "string";
			domain["date"] = "date";
			domain["boolean"] = "boolean";
			domain["list"] = "list";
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
			// The default comparer gives boolean, date, list, numeric, string, not the order in
			// which the names were added.
			keys.Sort();
			foreach (String key in keys)
			{
				gxcolvalues.Add(key);
			}
			return gxcolvalues;
		}
	}
}
