/*
 * Maps action keys for dynamic form conditions, such as "show", "hide" or "assign", to message
 * codes held in a static table built once. getDescription trims the key and resolves the code
 * through the context, and getValues returns the eight keys sorted.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class gxdomaindynformfunctioncondition
	{
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomaindynformfunctioncondition ()
		{
			domain["show"] = "GXWF_SHOW";
			domain["hide"] = "GXWF_HIDE";
			domain["enable"] = "GXWF_ENABLE";
			domain["disable"] = "GXWF_DISABLE";
			domain["reloadvalidvalues"] = "GXWF_RELOAD";
			domain["msg"] = "GXWF_MESSAGE";
			domain["error"] = "GXWF_ERROR";
			domain["assign"] = "GXWF_ASSIGN";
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
			// The default string ordering gives assign, disable, enable, error, hide, msg,
			// reloadvalidvalues, show.
			list.Sort();
			foreach( string elem in list)
			{
				value.Add(elem);
			}
			return value;
		}
	}
}
