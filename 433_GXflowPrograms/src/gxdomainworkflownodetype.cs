/*
 * Maps the one-letter node-type codes A, E and G to message identifiers. It either translates one
 * code through the context or lists all three in sorted order.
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
	public class gxdomainworkflownodetype
	{
		public static string getDescription( IGxContext context ,
															 string key )
															{
			key = StringUtil.Trim( key );
			// Only the three exact uppercase codes match after trimming; "a" or an empty string
			// yields null from the table.
			return context.GetMessage( (string)domain[key], "") ;
		}

		static gxdomainworkflownodetype ()
		{
			domain["A"] = "ACTIVITY";
			domain["E"] = "BUSINESS_EVENT";
			domain["G"] = "GATEWAY";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN62WorkflowNodeType ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// The sorted list is A, E, G, which matches the constructor's order.
			keys2Sort.Sort();
			gxgN62WorkflowNodeType = new GxSimpleCollection();
			
				string gxgSkN62WorkflowNodeType ;

				foreach( object gxgSkN62WorkflowNodeType_item in keys2Sort)
				{
					gxgSkN62WorkflowNodeType = (string)gxgSkN62WorkflowNodeType_item;
					gxgN62WorkflowNodeType.Add(gxgSkN62WorkflowNodeType);
				}
			return gxgN62WorkflowNodeType ;
		}

		static Hashtable domain = new Hashtable();
	}

}
