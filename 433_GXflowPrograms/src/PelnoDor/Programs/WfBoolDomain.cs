/*
 * Maps the short codes 0 and 1 to the message codes "FALSE" and "TRUE" in a static table that the
 * static constructor fills once. getDescription resolves one code through the context, and
 * getValues lists the codes in ascending order.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class WfBoolDomain
	{
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static WfBoolDomain ()
		{
			domain[(short)0] = "FALSE";
			domain[(short)1] = "TRUE";
		}

		public static string getDescription(IGxContext context, short key)
		{
			return context.GetMessage( (string) domain[key], "");
		}
		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection();
			System.Collections.ArrayList list = new System.Collections.ArrayList(domain.Keys);
			list.Sort();
			foreach( short elem in list)
			{
				value.Add(elem);
			}
			return value;
		}
	}
}
