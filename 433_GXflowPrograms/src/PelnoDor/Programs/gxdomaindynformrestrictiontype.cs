/*
 * Maps the short codes 0, 1 and 2 to none, form and element message codes in a static table filled
 * once. getDescription resolves a code through the context, and getValues returns the codes in
 * ascending order.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class gxdomaindynformrestrictiontype
	{
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomaindynformrestrictiontype ()
		{
			domain[(short)1] = "GXWF_FORM";
			domain[(short)2] = "GXWF_ELEMENT";
			// Code 0 is added last, but getValues sorts the keys, so 0 still comes first: 0, 1, 2.
			domain[(short)0] = "GXWF_NONE";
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
