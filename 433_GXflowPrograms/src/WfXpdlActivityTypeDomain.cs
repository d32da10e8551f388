/*
 * Holds the fixed activity-type keys and their message identifiers in one static Hashtable filled
 * by the static constructor. getDescription turns one key into message text through the context,
 * and getValues lists the keys, not the texts, in sorted order.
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
	public class WfXpdlActivityTypeDomain
	{
		public static string getDescription( IGxContext context ,
															 string key )
															{
			// Hashtable lookups are exact and case-sensitive, so trimming lets "Task  " match
			// "Task". An unknown key yields null from the table, and that null is what GetMessage
			// receives.
			key = StringUtil.Trim( key );
			return context.GetMessage( (string)domain[key], "") ;
		}

		static WfXpdlActivityTypeDomain ()
		{
			domain["Implementation"] = "IMPLEMENTATION";
			domain["Task"] = "Task";
			domain["Route"] = "Route";
			domain["BlockActivity"] = "BLOCK_ ACTIVITY";
			domain["Event"] = "EVENT";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN123WfXpdlActivityType ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			keys2Sort.Sort();
			gxgN123WfXpdlActivityType = new GxSimpleCollection();
			
				string gxgSkN123WfXpdlActivityType ;

				foreach( object gxgSkN123WfXpdlActivityType_item in keys2Sort)
				{
					gxgSkN123WfXpdlActivityType = (string)gxgSkN123WfXpdlActivityType_item;
					gxgN123WfXpdlActivityType.Add(gxgSkN123WfXpdlActivityType);
				}
			return gxgN123WfXpdlActivityType ;
		}

		static Hashtable domain = new Hashtable();
	}

}
