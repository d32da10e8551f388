/*
 * Maps timer-type codes, including an empty code, to message identifiers, and lists the codes in
 * sorted order. Both members share one static table.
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
	public class gxdomainworkflowtimertype
	{
		public static string getDescription( IGxContext context ,
															 string key )
															{
			key = StringUtil.Trim( key );
			// Because the key is trimmed first, an all-space value becomes the empty key and
			// resolves through "NONE".
			return context.GetMessage( (string)domain[key], "") ;
		}

		static gxdomainworkflowtimertype ()
		{
			domain["D"] = "DEADLINE";
			domain["W"] = "WARNING";
			domain[""] = "NONE";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN101WorkflowTimerType ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// The empty code sorts first, so the list is "", D, W.
			keys2Sort.Sort();
			gxgN101WorkflowTimerType = new GxSimpleCollection();
			
				string gxgSkN101WorkflowTimerType ;

				foreach( object gxgSkN101WorkflowTimerType_item in keys2Sort)
				{
					gxgSkN101WorkflowTimerType = (string)gxgSkN101WorkflowTimerType_item;
					gxgN101WorkflowTimerType.Add(gxgSkN101WorkflowTimerType);
				}
			return gxgN101WorkflowTimerType ;
		}

		static Hashtable domain = new Hashtable();
	}

}
