/*
 * Holds the two string values True and False, each mapped to a message key with the same text, and
 * exposes their localized description and their sorted list.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomaingxuiboolean
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxuiboolean()
		{
			domain["True"] = "True";
			domain["False"] = "False";
		}
		public static string getDescription( IGxContext context ,
		 String key )
		{
			// Trimming first lets a padded value such as "True " still find its entry, but the
			// lookup stays case-sensitive.
			string value=StringUtil.Trim(key);
			return context.GetMessage( (string) domain[value] , "");
		}

		public static GxSimpleCollection getValues()
		{
			var gxcolvalues = new GxSimpleCollection();
			var keys = new ArrayList(domain.Keys);
			keys.Sort();
			// The default comparer puts False before True.
			foreach (String key in keys)
			{
				gxcolvalues.Add(key);
			}
			return gxcolvalues;
		}
	}
}
