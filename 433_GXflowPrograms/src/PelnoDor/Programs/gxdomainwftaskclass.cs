/*
 * Maps one-letter task class codes to class names such as NORMAL, BATCH or GATEWAY, with A mapped
 * to ALL. getDescription trims the code and resolves the name through the context, and getValues
 * returns the letters sorted.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class gxdomainwftaskclass
	{
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomainwftaskclass ()
		{
			domain["N"] = "NORMAL";
			domain["B"] = "BATCH";
			domain["S"] = "SUBPROCESS";
			domain["E"] = "EVENT";
			domain["D"] = "EMBEDDED_ SUBPROCESS";
			domain["C"] = "COMPENSATION";
			domain["G"] = "GATEWAY";
			domain["A"] = "ALL";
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
			// Sorting yields A, B, C, D, E, G, N, whatever the insertion order above.
			list.Sort();
			foreach( string elem in list)
			{
				value.Add(elem);
			}
			return value;
		}
	}
}
