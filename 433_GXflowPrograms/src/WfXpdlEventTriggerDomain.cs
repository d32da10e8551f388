/*
 * Turns event-trigger keys such as "Timer" into text, using the message identifiers stored by the
 * static constructor, and lists the valid keys for callers.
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
	public class WfXpdlEventTriggerDomain
	{
		public static string getDescription( IGxContext context ,
															 string key )
															{
			key = StringUtil.Trim( key );
			return context.GetMessage( (string)domain[key], "") ;
		}

		/// <summary>
		/// The domain field initializer runs before this body even though the field is declared at
		/// the end of the class, so the table already exists when these entries are added.
		/// </summary>
		static WfXpdlEventTriggerDomain ()
		{
			domain["None"] = "NONE";
			domain["Timer"] = "TIMER";
			domain["Signal"] = "SIGNAL";
			domain["Conditional"] = "CONDITIONAL";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN135WfXpdlEventTrigger ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// The keys sort as Conditional, None, Signal, Timer.
			keys2Sort.Sort();
			gxgN135WfXpdlEventTrigger = new GxSimpleCollection();
			
				string gxgSkN135WfXpdlEventTrigger ;

				foreach( object gxgSkN135WfXpdlEventTrigger_item in keys2Sort)
				{
					gxgSkN135WfXpdlEventTrigger = (string)gxgSkN135WfXpdlEventTrigger_item;
					gxgN135WfXpdlEventTrigger.Add(gxgSkN135WfXpdlEventTrigger);
				}
			return gxgN135WfXpdlEventTrigger ;
		}

		static Hashtable domain = new Hashtable();
	}

}
