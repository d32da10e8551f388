/*
 * Maps comparison operator codes 1 to 7 to their symbols in a static table filled once, with 7
 * mapped to an emptiness-test message code. getDescription passes the stored text to the context's
 * GetMessage, and getValues returns 1 through 7 in ascending numeric order.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class gxdomaindynformcondicionoperador
	{
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomaindynformcondicionoperador ()
		{
			domain[(short)1] = "=";
			domain[(short)2] = "<>";
			domain[(short)3] = ">";
			domain[(short)4] = ">=";
			domain[(short)5] = "<";
			domain[(short)6] = "<=";
			domain[(short)7] = "GXWF_IS_EMPTY";
		}

		public static string getDescription(IGxContext context, short key)
		{
			// A code outside 1 to 7, such as 0 or 8, has no entry, so the Hashtable yields null
			// for it.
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
