/*
 * Maps the gender codes F, M and N to their texts. The static constructor builds the table once.
 * getDescription trims the caller's key with the same StringUtil.Trim used on the stored keys
 * before looking it up. getValues returns F, M, N in sorted order.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomaingamusrgen
	{
		private static Hashtable domain;
		static gxdomaingamusrgen ()
		{
			domain = new Hashtable();
			domain[(object)(StringUtil.Trim("F"))] = "Female";
			domain[(object)(StringUtil.Trim("M"))] = "Male";
			domain[(object)(StringUtil.Trim("N"))] = "Not Specified";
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
