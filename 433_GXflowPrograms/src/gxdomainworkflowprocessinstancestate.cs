/*
 * Maps dotted process instance states, from open.running to closed.canceled, to texts.
 * getDescription trims the key and looks it up exactly, and getValues returns every state key
 * sorted.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
	public class gxdomainworkflowprocessinstancestate
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowprocessinstancestate ()
		{
			domain["open.running"] = "OPEN_RUNNING";
			// Keys are case-sensitive, so notRunning must keep its capital R to match.
			domain["open.notRunning"] = "OPEN_NOTRUNNING";
			domain["open.notRunning.notStarted"] = "OPEN_NOTRUNNING_NOTSTARTED";
			domain["open.notRunning.suspended"] = "OPEN_NOTRUNNING_SUSPENDED";
			domain["open"] = "OPEN";
			domain["closed"] = "CLOSED";
			domain["closed.completed"] = "CLOSED_COMPLETED";
			domain["closed.aborted"] = "CLOSED_ABORTED";
			domain["closed.terminated"] = "CLOSED_TERMINATED";
			domain["closed.canceled"] = "CLOSED_ CANCELED";
		}
		public static string getDescription( IGxContext context ,string key )
		{
			key = StringUtil.Trim(key);
			return (string)context.GetMessage( (string)domain[key] ,"");
		}
		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList list = new ArrayList(domain.Keys);
			list.Sort();
			// Sorting puts closed and its closed.* states before open and its open.* states, with
			// each parent key before its children.
			foreach(string item in list)
				value.Add(item);
			return value;
		}
	}
}
