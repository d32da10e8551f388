/*
 * Maps the three-letter transaction mode codes INS, UPD, DLT and DSP to the texts Insert, Update,
 * Delete and Display. getDescription trims the key before the lookup and resolves the text through
 * the context.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class gxdomaintrnmode
	{
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomaintrnmode ()
		{
			domain["INS"] = "Insert";
			domain["UPD"] = "Update";
			domain["DLT"] = "Delete";
			domain["DSP"] = "Display";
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
			// Sorting reorders the keys to DLT, DSP, INS, UPD, which differs from insertion order.
			list.Sort();
			foreach( string elem in list)
			{
				value.Add(elem);
			}
			return value;
		}
	}
}
