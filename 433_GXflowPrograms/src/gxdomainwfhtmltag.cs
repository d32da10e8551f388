/*
 * Keys are image tag templates with %1 and %2 placeholders, each tied to a message key.
 * getDescription trims the given template and localizes its key, and getValues lists the templates
 * sorted.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomainwfhtmltag
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfhtmltag()
		{
			domain["<img src=\"%1\" width=\"16px\" height=\"16px\" border=\"0\">"] = "BUTTON_IMAGE";
			domain["<img src=\"%1\" vspace=\"0\" hspace=\"0\" border=\"0\">"] = "IMAGE";
			// This template string equals the first one, so the assignment replaces it: that
			// template resolves to GRID_IMAGE, and the table keeps three entries.
			domain["<img src=\"%1\" width=\"16px\" height=\"16px\" border=\"0\">"] = "GRID_IMAGE";
			domain["<img src=\"%1\" alt=\"%2\" title=\"%2\" width=\"16px\" height=\"16px\" border=\"0\">"] = "GRID_ IMAGE_ ALT";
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
			keys.Sort();
			foreach (String key in keys)
			{
				gxcolvalues.Add(key);
			}
			return gxcolvalues;
		}
	}
}
