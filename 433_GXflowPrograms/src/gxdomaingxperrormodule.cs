/*
 * Maps error module codes to module names. The static constructor fills the shared table once.
 * getDescription trims the key, looks it up case-sensitively and passes the name through
 * context.GetMessage.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomaingxperrormodule
	{
		private static Hashtable domain;
		static gxdomaingxperrormodule ()
		{
			domain = new Hashtable();
			domain[(object)(StringUtil.Trim("GAM"))] = "GAM";
			domain[(object)(StringUtil.Trim("CT"))] = "Content Manager";
			domain[(object)(StringUtil.Trim("GVS"))] = "GeneXus Virtual Store";
			domain[(object)(StringUtil.Trim("NM"))] = "Navigation Manager";
			domain[(object)(StringUtil.Trim("NW"))] = "Nucleo Web";
			domain[(object)(StringUtil.Trim("CY"))] = "Community";
			domain[(object)(StringUtil.Trim("WF"))] = "WorkFlow";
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
			// Hashtable enumeration order is not defined, so the codes are copied and sorted. The
			// default comparer gives CT, CY, GAM, GVS, NM, NW, WF.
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
