/*
 * Maps short code 0 to a simple-definition message code and 1 to an inheritable one.
 * getDescription looks up the short key without trimming and resolves the text through the
 * context, while getValues returns the codes in ascending order, 0 then 1.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class gxdomaindynformrestrictiondefinitiontype
	{
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomaindynformrestrictiondefinitiontype ()
		{
			domain[(short)0] = "GXWF_SIMPLE";
			domain[(short)1] = "GXWF_INHERITABLE";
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
