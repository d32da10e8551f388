/*
 * Maps two-letter trigger codes to message identifiers and lists the codes. getDescription takes a
 * code, not a description, and trims it first. All eight codes share one static table built on
 * first use.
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
	public class gxdomainworkflowbusinesseventtrigger
	{
		public static string getDescription( IGxContext context ,
															 string key )
															{
			key = StringUtil.Trim( key );
			// A longer code, or a lowercase one such as "ti", finds no entry and passes null to
			// GetMessage.
			return context.GetMessage( (string)domain[key], "") ;
		}

		static gxdomainworkflowbusinesseventtrigger ()
		{
			domain["NN"] = "NONE";
			domain["TI"] = "TIMER";
			domain["SI"] = "SIGNAL";
			domain["CD"] = "CONDITIONAL";
			domain["ER"] = "ERROR";
			domain["CA"] = "CANCEL";
			domain["TE"] = "TERMINATE";
			domain["CO"] = "COMPENSATION";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN71WorkflowBusinessEventTrigger ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// Returns codes, not texts, sorted as CA, CD, CO, ER, NN, SI, TE, TI, which differs
			// from the constructor's order.
			keys2Sort.Sort();
			gxgN71WorkflowBusinessEventTrigger = new GxSimpleCollection();
			
				string gxgSkN71WorkflowBusinessEventTrigger ;

				foreach( object gxgSkN71WorkflowBusinessEventTrigger_item in keys2Sort)
				{
					gxgSkN71WorkflowBusinessEventTrigger = (string)gxgSkN71WorkflowBusinessEventTrigger_item;
					gxgN71WorkflowBusinessEventTrigger.Add(gxgSkN71WorkflowBusinessEventTrigger);
				}
			return gxgN71WorkflowBusinessEventTrigger ;
		}

		static Hashtable domain = new Hashtable();
	}

}
