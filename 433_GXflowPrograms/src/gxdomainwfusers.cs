/*
 * Maps reserved user identifiers to short texts. getDescription trims the key and looks it up
 * case-sensitively, so only the exact uppercase identifiers or N/A match. getValues returns the
 * identifiers rather than their texts, sorted as N/A, WFADMINISTRATOR, WFENGINE.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainwfusers
	{
		private static Hashtable domain;
		static gxdomainwfusers ()
		{
			domain = new Hashtable();
			domain[(object)(StringUtil.Trim("N/A"))] = "Null";
			domain[(object)(StringUtil.Trim("WFENGINE"))] = "Engine";
			domain[(object)(StringUtil.Trim("WFADMINISTRATOR"))] = "Administrator";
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
