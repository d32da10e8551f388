/*
 * Maps one-letter event-type codes to message identifiers and lists the codes. Both members use
 * the static table built before their first call.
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
	public class gxdomainworkflowbusinesseventtype
	{
		public static string getDescription( IGxContext context ,
															 string key )
															{
			key = StringUtil.Trim( key );
			return context.GetMessage( (string)domain[key], "") ;
		}

		static gxdomainworkflowbusinesseventtype ()
		{
			// The code and the identifier differ here, so "F" resolves through "START". A caller
			// that passes the identifier itself gets null from the table.
			domain["F"] = "START";
			domain["M"] = "INTERMEDIATE";
			domain["L"] = "END";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN72WorkflowBusinessEventType ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// Sorting gives F, L, M, so the list does not follow the START, INTERMEDIATE, END
			// order the constructor uses.
			keys2Sort.Sort();
			gxgN72WorkflowBusinessEventType = new GxSimpleCollection();
			
				string gxgSkN72WorkflowBusinessEventType ;

				foreach( object gxgSkN72WorkflowBusinessEventType_item in keys2Sort)
				{
					gxgSkN72WorkflowBusinessEventType = (string)gxgSkN72WorkflowBusinessEventType_item;
					gxgN72WorkflowBusinessEventType.Add(gxgSkN72WorkflowBusinessEventType);
				}
			return gxgN72WorkflowBusinessEventType ;
		}

		static Hashtable domain = new Hashtable();
	}

}
