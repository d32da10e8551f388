/*
 * Maps short code 0 to "OR" and 1 to "AND" in a static table filled once. getDescription passes
 * the stored text to the context's GetMessage, and getValues returns 0 then 1. Any other code
 * finds no entry and yields null from the Hashtable.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class gxdomaindynformlogicaloperator
	{
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomaindynformlogicaloperator ()
		{
			domain[(short)0] = "OR";
			domain[(short)1] = "AND";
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
