/*
 * Maps the two action display keys "link" and "button" to message codes. getDescription trims the
 * key before the table lookup and resolves the code through the context, while getValues returns
 * the keys sorted, so "button" comes before "link" despite insertion order.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class gxdomaindynactionsuitypes
	{
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomaindynactionsuitypes ()
		{
			domain["link"] = "GXWF_LINK";
			domain["button"] = "GXWF_BUTTON";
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
