/*
 * Lists four platform names, each its own message key. getDescription trims and localizes a name,
 * and getValues returns the names sorted.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomainwfplatform
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfplatform()
		{
			domain["CSHARP"] = "CSHARP";
			domain["JAVA"] = "JAVA";
			domain["ANDROID"] = "ANDROID";
			domain["IOS"] = "IOS";
		}
		public static string getDescription( IGxContext context ,
		 String key )
		{
			string value=StringUtil.Trim(key);
			// Keys are upper-case and matching is case-sensitive, so "csharp" finds nothing.
			return context.GetMessage( (string) domain[value] , "");
		}

		public static GxSimpleCollection getValues()
		{
			var gxcolvalues = new GxSimpleCollection();
			var keys = new ArrayList(domain.Keys);
			// Sorting gives ANDROID, CSHARP, IOS, JAVA.
			keys.Sort();
			foreach (String key in keys)
			{
				gxcolvalues.Add(key);
			}
			return gxcolvalues;
		}
	}
}
