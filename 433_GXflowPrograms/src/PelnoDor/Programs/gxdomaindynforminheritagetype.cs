/*
 * Maps the one-letter inheritance codes H, L, N and R to message codes in a static table filled
 * once. getDescription trims the key so that a padded "H " still matches, and getValues returns
 * the letters sorted, which here equals insertion order.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class gxdomaindynforminheritagetype
	{
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomaindynforminheritagetype ()
		{
			domain["H"] = "GXWF_INHERITABLE";
			domain["L"] = "GXWF_INHERITABLE_READ_ONLY";
			domain["N"] = "GXWF_NOT_INHERITABLE";
			domain["R"] = "GXWF_NOT_INHERITABLE_READ_ONLY";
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
