/*
 * Maps two-letter business event type codes, twelve in all, to their names. The static constructor
 * fills the shared table once. getDescription trims the key, looks it up and passes the name
 * through context.GetMessage. getValues lists the codes alone.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainwfbusinesseventtype
	{
		private static Hashtable domain;
		static gxdomainwfbusinesseventtype ()
		{
			domain = new Hashtable();
			domain[(object)(StringUtil.Trim("NN"))] = "NONE";
			domain[(object)(StringUtil.Trim("TI"))] = "TIMER";
			domain[(object)(StringUtil.Trim("ME"))] = "MESSAGE";
			domain[(object)(StringUtil.Trim("SI"))] = "SIGNAL";
			domain[(object)(StringUtil.Trim("CD"))] = "CONDITIONAL";
			domain[(object)(StringUtil.Trim("ER"))] = "ERROR";
			domain[(object)(StringUtil.Trim("CA"))] = "CANCEL";
			domain[(object)(StringUtil.Trim("LI"))] = "LINK";
			domain[(object)(StringUtil.Trim("MU"))] = "MULTIPLE";
			domain[(object)(StringUtil.Trim("TE"))] = "TERMINATE";
			domain[(object)(StringUtil.Trim("ES"))] = "ESCALATION";
			domain[(object)(StringUtil.Trim("CO"))] = "COMPENSATION";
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
			// The keys are sorted because Hashtable keeps no order. The twelve codes come out as
			// CA, CD, CO, ER, ES, LI, ME, MU, NN, SI, TE, TI.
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
