/*
 * Maps the form mode keys "edit" and "view" to the texts "Edit" and "View". getDescription trims
 * the key, looks it up case-sensitively and passes the text to the context's GetMessage, while
 * getValues returns the keys sorted: edit, then view.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class gxdomaindynmodes
	{
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomaindynmodes ()
		{
			domain["edit"] = "Edit";
			domain["view"] = "View";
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
