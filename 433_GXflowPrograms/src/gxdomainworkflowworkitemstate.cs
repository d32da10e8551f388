/*
 * Maps dotted work item state paths, such as open.active.ready, to uppercase names. The static
 * constructor stores seventeen trimmed paths as keys. getDescription trims the caller's path the
 * same way, looks it up case-sensitively and passes the name through context.GetMessage. getValues
 * returns the paths themselves in sorted order. Shorter paths such as open and closed are separate
 * entries from the longer paths they prefix.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainworkflowworkitemstate
	{
		private static Hashtable domain;
		static gxdomainworkflowworkitemstate ()
		{
			domain = new Hashtable();
			domain[(object)(StringUtil.Trim("open.active.ready"))] = "OPEN_ACTIVE_READY";
			domain[(object)(StringUtil.Trim("open.active.assigned"))] = "OPEN_ACTIVE_ASSIGNED";
			domain[(object)(StringUtil.Trim("open.active.in_process"))] = "OPEN_ACTIVE_INPROCESS";
			domain[(object)(StringUtil.Trim("closed.completed"))] = "CLOSED_COMPLETED";
			domain[(object)(StringUtil.Trim("open.suspended"))] = "OPEN_SUSPENDED";
			domain[(object)(StringUtil.Trim("closed"))] = "CLOSED";
			domain[(object)(StringUtil.Trim("open"))] = "OPEN";
			domain[(object)(StringUtil.Trim("open.active"))] = "OPEN_ACTIVE";
			domain[(object)(StringUtil.Trim("closed.abnormal"))] = "CLOSED_ABNORMAL";
			domain[(object)(StringUtil.Trim("closed.abnormal.aborted"))] = "CLOSED_ABNORMAL_ABORTED";
			domain[(object)(StringUtil.Trim("closed.abnormal.terminated"))] = "CLOSED_ABNORMAL_TERMINATED";
			domain[(object)(StringUtil.Trim("closed.abnormal.expired"))] = "CLOSED_ABNORMAL_EXPIRED";
			domain[(object)(StringUtil.Trim("closed.abnormal.delegated"))] = "CLOSED_ABNORMAL_DELEGATED";
			domain[(object)(StringUtil.Trim("closed.abnormal.skipped"))] = "CLOSED_ABNORMAL_SKIPPED";
			domain[(object)(StringUtil.Trim("closed.abnormal.undone"))] = "CLOSED_ABNORMAL_UNDONE";
			domain[(object)(StringUtil.Trim("closed.abnormal.canceled"))] = "CLOSED_ ABNORMAL_ CANCELED";
			domain[(object)(StringUtil.Trim("closed.abnormal.interrupted"))] = "CLOSED_ ABNORMAL_ INTERRUPTED";
		}
		public static string getDescription(IGxContext context, string key)
		{
			string skey = "";
			skey = StringUtil.Trim(key);
			// Only an exact full path matches. A path in a different letter case finds no entry,
			// and no shorter prefix is tried in its place.
			return (String) context.GetMessage( (String) domain[skey] , "");
		}
		public static GxSimpleCollection getValues ()
		{
			GxSimpleCollection gxcolvalues = new GxSimpleCollection();
			ArrayList sortedKeys = new ArrayList (domain.Keys);
			// A key that is a prefix of another, such as closed before closed.abnormal, sorts
			// ahead of it. Each shorter path therefore comes before the longer paths built on it.
			sortedKeys.Sort();
			foreach(string gxdictvalues in sortedKeys)
			{
				 gxcolvalues.Add(gxdictvalues);
			}
			return gxcolvalues;
		}
	}
}
