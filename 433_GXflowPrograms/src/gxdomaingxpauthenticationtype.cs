/*
 * Maps numeric authentication type codes 1 to 3 to their texts. Keys are stored as boxed short
 * values, and getDescription's short parameter keeps lookups to that same type; a boxed int 1
 * would not equal a boxed short 1. getValues returns 1, 2, 3.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomaingxpauthenticationtype
	{
		private static Hashtable domain;
		static gxdomaingxpauthenticationtype ()
		{
			domain = new Hashtable();
			domain[(object)((short)1)] = "Cookie";
			domain[(object)((short)2)] = "UserKey";
			domain[(object)((short)3)] = "External Login";
		}
		public static string getDescription(IGxContext context, short key)
		{
			return (String) context.GetMessage( (String) domain[key] , "");
		}
		public static GxSimpleCollection getValues ()
		{
			GxSimpleCollection gxcolvalues = new GxSimpleCollection();
			ArrayList sortedKeys = new ArrayList (domain.Keys);
			sortedKeys.Sort();
			foreach(short gxdictvalues in sortedKeys)
			{
				 gxcolvalues.Add(gxdictvalues);
			}
			return gxcolvalues;
		}
	}
}
