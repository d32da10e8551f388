/*
 * Maps full event source names, used as keys, to short uppercase labels. getDescription trims the
 * given name, looks it up case-sensitively and passes the label through context.GetMessage. A
 * caller must therefore pass the whole name, not the label.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainworkfloweventsource
	{
		private static Hashtable domain;
		static gxdomainworkfloweventsource ()
		{
			domain = new Hashtable();
			domain[(object)(StringUtil.Trim("Workflow Document Manager"))] = "DOCUMENT_MANAGER";
			domain[(object)(StringUtil.Trim("Workflow Data Manager"))] = "DATA_MANAGER";
			domain[(object)(StringUtil.Trim("Workflow Resource Manager"))] = "RESOURCE_MANAGER";
			domain[(object)(StringUtil.Trim("Workflow Process Manager"))] = "PROCESS_MANAGER";
			domain[(object)(StringUtil.Trim("Workflow Deadine Scheduler"))] = "DEADLINE_SCHEDULER";
			domain[(object)(StringUtil.Trim("Workflow Server"))] = "SERVER";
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
			// Every key begins with Workflow, so the word after it decides the order: Data,
			// Deadine, Document, Process, Resource, Server.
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
