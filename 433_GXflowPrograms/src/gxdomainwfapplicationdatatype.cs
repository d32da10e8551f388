/*
 * Maps one-letter application data type codes to type names. getDescription trims the key before
 * the case-sensitive lookup, so a lowercase letter finds no entry. It then passes the name through
 * context.GetMessage.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainwfapplicationdatatype
	{
		private static Hashtable domain;
		static gxdomainwfapplicationdatatype ()
		{
			domain = new Hashtable();
			domain[(object)(StringUtil.Trim("C"))] = "CHAR";
			domain[(object)(StringUtil.Trim("N"))] = "NUM";
			domain[(object)(StringUtil.Trim("D"))] = "DATE";
			domain[(object)(StringUtil.Trim("T"))] = "DATETIME";
			domain[(object)(StringUtil.Trim("B"))] = "BOOLEAN";
		}
		public static string getDescription(IGxContext context, string key)
		{
			string skey = "";
			skey = StringUtil.Trim(key);
			return (String) context.GetMessage( (String) domain[skey] , "");
		}
		public static GxSimpleCollection getValues ()
		{
			GxSimpleCollection gxcolvalues = new GxSimpleCollection();
			// Sorting the copied keys with the default comparer yields B, C, D, N, T, whatever the
			// insertion order.
			ArrayList sortedKeys = new ArrayList (domain.Keys);
			sortedKeys.Sort();
			foreach(string gxdictvalues in sortedKeys)
			{
				 gxcolvalues.Add(gxdictvalues);
			}
			return gxcolvalues;
		}
	}
}
