/*
 * Keeps six gateway-type keys mapped to message identifiers. getDescription translates one trimmed
 * key through the context, and getValues returns all six keys in a fresh sorted collection.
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
	public class WfXpdlGatewayTypeDomain
	{
		public static string getDescription( IGxContext context ,
															 string key )
															{
			key = StringUtil.Trim( key );
			return context.GetMessage( (string)domain[key], "") ;
		}

		static WfXpdlGatewayTypeDomain ()
		{
			// Keys are case-sensitive, so "OR" and "Or" would be different entries. Assigning a
			// key twice through the indexer replaces the earlier value instead of throwing.
			domain["OR"] = "OR";
			domain["XOR"] = "XOR";
			domain["AND"] = "AND";
			domain["Inclusive"] = "INCLUSIVE";
			domain["Exclusive"] = "EXCLUSIVE";
			domain["Parallel"] = "PARALLEL";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN137WfXpdlGatewayType ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// The keys sort as AND, Exclusive, Inclusive, OR, Parallel, XOR.
			keys2Sort.Sort();
			gxgN137WfXpdlGatewayType = new GxSimpleCollection();
			
				string gxgSkN137WfXpdlGatewayType ;

				foreach( object gxgSkN137WfXpdlGatewayType_item in keys2Sort)
				{
					gxgSkN137WfXpdlGatewayType = (string)gxgSkN137WfXpdlGatewayType_item;
					gxgN137WfXpdlGatewayType.Add(gxgSkN137WfXpdlGatewayType);
				}
			return gxgN137WfXpdlGatewayType ;
		}

		static Hashtable domain = new Hashtable();
	}

}
