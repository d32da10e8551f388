/*
 * Holds the three control permission codes and their texts in one shared table. getDescription
 * trims the key, finds its text and passes it through context.GetMessage. getValues sorts the
 * single-letter codes, giving E, N, V.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomaingamcontrolpermission
	{
		private static Hashtable domain;
		static gxdomaingamcontrolpermission ()
		{
			domain = new Hashtable();
			domain[(object)(StringUtil.Trim("N"))] = "NOT_VISIBLE";
			domain[(object)(StringUtil.Trim("V"))] = "VISIBLE";
			domain[(object)(StringUtil.Trim("E"))] = "ENABLE";
		}
		public static string getDescription(IGxContext context, string key)
		{
			string skey = "";
			// The lookup is case-sensitive, so only the exact trimmed uppercase letter matches.
			skey = StringUtil.Trim(key);
			return (String) context.GetMessage( (String) domain[skey] , "");
		}
		public static GxSimpleCollection getValues ()
		{
			GxSimpleCollection gxcolvalues = new GxSimpleCollection();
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
