/*
 * Maps lowercase action keys such as "edit" or "namelink" to message codes in a static Hashtable
 * that the static constructor builds once. getDescription trims the key, looks it up and passes
 * the stored code to the context's GetMessage, while getValues returns the keys sorted.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class gxdomaindynactionstypes
	{
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomaindynactionstypes ()
		{
			domain["custom"] = "GXWF_CUSTOM";
			domain["edit"] = "GXWF_EDIT";
			domain["prompt"] = "GXWF_PROMPT";
			domain["view"] = "GXWF_VIEW";
			domain["save"] = "GXWF_SAVE";
			domain["namelink"] = "GXWF_NAME_LINK";
			domain["valuelink"] = "GXWF_VALUE_LINK";
			domain["editproperty"] = "GXWF_EDIT_PROPERTY";
			domain["print"] = "GXWF_PRINT";
		}

		public static string getDescription(IGxContext context, string key)
		{
			// Trimming lets a key padded with spaces, such as "save ", find the "save" entry; an
			// unknown key gives null from the Hashtable, and that null goes on to GetMessage.
			string tkey = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[tkey], "");
		}
		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection();
			System.Collections.ArrayList list = new System.Collections.ArrayList(domain.Keys);
			// The default string ordering gives custom, edit, editproperty, namelink, print,
			// prompt, save, valuelink, view.
			list.Sort();
			foreach( string elem in list)
			{
				value.Add(elem);
			}
			return value;
		}
	}
}
