/*
 * Maps dotted state keys, from "open" and "closed" down to leaf states such as
 * "open.active.ready", to message identifiers, and lists every key. Each key is a full path, so
 * getDescription never falls back from a child state to its parent.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Services;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
namespace GXflow.Programs
{
	public class gxdomainworkflowbusinesseventinstancestate
	{
		public static string getDescription( IGxContext context ,
															 string key )
															{
			key = StringUtil.Trim( key );
			return context.GetMessage( (string)domain[key], "") ;
		}

		static gxdomainworkflowbusinesseventinstancestate ()
		{
			// The entries are independent strings and the table holds no parent-child link. A new
			// child state therefore needs its own line here, or it resolves to null.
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

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN91WorkflowBusinessEventInstanceState ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// A parent key sorts before its longer children, so "closed" comes before
			// "closed.completed" and "open" comes before "open.active".
			keys2Sort.Sort();
			gxgN91WorkflowBusinessEventInstanceState = new GxSimpleCollection();
			
				string gxgSkN91WorkflowBusinessEventInstanceState ;

				foreach( object gxgSkN91WorkflowBusinessEventInstanceState_item in keys2Sort)
				{
					gxgSkN91WorkflowBusinessEventInstanceState = (string)gxgSkN91WorkflowBusinessEventInstanceState_item;
					gxgN91WorkflowBusinessEventInstanceState.Add(gxgSkN91WorkflowBusinessEventInstanceState);
				}
			return gxgN91WorkflowBusinessEventInstanceState ;
		}

		static Hashtable domain = new Hashtable();
	}

}
