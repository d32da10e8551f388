/*
 * Holds a single layout key, "Vertical", mapped to the same text. getDescription trims the key and
 * resolves the text through the context, and getValues returns a one-element collection. The
 * lookup is case-sensitive, so "vertical" finds no entry.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class gxdomaindynlayouttypes
	{
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomaindynlayouttypes ()
		{
			domain["Vertical"] = "Vertical";
		}

		public static string getDescription(IGxContext context, string key)
		{
			string tkey = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[tkey], "");
		}
		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection();
			System.Collections.ArrayList list = new System.Collections.ArrayList(domain.Keys);
			list.Sort();
			foreach( string elem in list)
			{
				value.Add(elem);
			}
			return value;
		}
	}
}
