/*
 * Maps dotted state keys to message keys, turns a trimmed key into localized text, and lists the
 * keys sorted so that each parent comes before its children.
 */
namespace Jalnora.GXquery.SD
{
	using System;
	using System.Collections;
	using Jalnora.Elderen.Common;
	using System.Web.Services.Protocols;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Properties;
	using GeneXus.Search;
	using GeneXus.Utils;
	using GeneXus.WebControls;
	
	public class gxdomainworkflowbusinesseventinstancestate
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowbusinesseventinstancestate ()
		{
			// The keys form a hierarchy by dot: "open" has the children "open.active" and
			// "open.abnormal", each with children of its own, and "closed" has "closed.completed".
			// Every level is a separate entry, so a lookup needs the full dotted key.
			domain["open.active.ready"] = "OPEN_ ACTIVE_ READY";
			domain["open.active.in_process"] = "OPEN_ ACTIVE_ INPROCESS";
			domain["closed.completed"] = "CLOSED_COMPLETED";
			domain["closed"] = "CLOSED";
			domain["open"] = "OPEN";
			domain["open.active"] = "OPEN_ACTIVE";
			domain["open.abnormal"] = "OPEN_ ABNORMAL";
			domain["open.abnormal.aborted"] = "OPEN_ABNORMAL_ABORTED";
			domain["open.abnormal.terminated"] = "OPEN_ ABNORMAL_ TERMINATED";
		}
		
		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     String key )
		{
			String value = StringUtil.Trim( key );
			return (String)context.GetMessage( (String) (domain[value]) , "");
		}
		
		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList sortedList = new ArrayList( domain.Keys );
			// A key sorts before any key it is a prefix of, so "open" comes before
			// "open.abnormal", which comes before "open.abnormal.aborted".
			sortedList.Sort();
			
			foreach (String elem in sortedList)
			{
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
