/*
 * Maps four application data-type keys to message identifiers. getDescription translates one
 * trimmed key through the context, and getValues returns the keys in a new sorted collection built
 * on each call.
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
	public class gxdomainworkflowapplicationdatatype
	{
		public static string getDescription( IGxContext context ,
															 string key )
															{
			key = StringUtil.Trim( key );
			// Keys are lowercase and matching is case-sensitive, so "Numeric" finds nothing and
			// passes null to GetMessage.
			return context.GetMessage( (string)domain[key], "") ;
		}

		static gxdomainworkflowapplicationdatatype ()
		{
			domain["numeric"] = "NUMERIC";
			domain["character"] = "CHARACTER";
			domain["date"] = "DATE";
			domain["datetime"] = "DATETIME";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN51WorkflowApplicationDataType ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// The result is character, date, datetime, numeric; "date" comes before "datetime"
			// because a prefix sorts first.
			keys2Sort.Sort();
			gxgN51WorkflowApplicationDataType = new GxSimpleCollection();
			
				string gxgSkN51WorkflowApplicationDataType ;

				foreach( object gxgSkN51WorkflowApplicationDataType_item in keys2Sort)
				{
					gxgSkN51WorkflowApplicationDataType = (string)gxgSkN51WorkflowApplicationDataType_item;
					gxgN51WorkflowApplicationDataType.Add(gxgSkN51WorkflowApplicationDataType);
				}
			return gxgN51WorkflowApplicationDataType ;
		}

		static Hashtable domain = new Hashtable();
	}

}
