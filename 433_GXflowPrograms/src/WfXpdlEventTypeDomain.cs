/*
 * Resolves the event-type keys StartEvent, EndEvent and IntermediateEvent to message text through
 * the context, and supplies the list of those keys. Both members share the static table that is
 * built once, on first use.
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
	public class WfXpdlEventTypeDomain
	{
		public static string getDescription( IGxContext context ,
															 string key )
															{
			key = StringUtil.Trim( key );
			return context.GetMessage( (string)domain[key], "") ;
		}

		static WfXpdlEventTypeDomain ()
		{
			domain["StartEvent"] = "START";
			domain["EndEvent"] = "END";
			domain["IntermediateEvent"] = "Intermediate";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN131WfXpdlEventType ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// The result follows key order, not insertion order: EndEvent, IntermediateEvent,
			// StartEvent. The keys are added to a new collection, so callers cannot change the
			// table through it.
			keys2Sort.Sort();
			gxgN131WfXpdlEventType = new GxSimpleCollection();
			
				string gxgSkN131WfXpdlEventType ;

				foreach( object gxgSkN131WfXpdlEventType_item in keys2Sort)
				{
					gxgSkN131WfXpdlEventType = (string)gxgSkN131WfXpdlEventType_item;
					gxgN131WfXpdlEventType.Add(gxgSkN131WfXpdlEventType);
				}
			return gxgN131WfXpdlEventType ;
		}

		static Hashtable domain = new Hashtable();
	}

}
