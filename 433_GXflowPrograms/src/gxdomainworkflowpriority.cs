/*
 * Maps three short priority codes to message identifiers and lists the codes in ascending numeric
 * order. Both members share the static table filled on first use.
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
	public class gxdomainworkflowpriority
	{
		public static string getDescription( IGxContext context ,
															 short key )
															{
			// A code outside 1 to 3 gets null from the table. The (short) casts in the constructor
			// keep the keys equal to the boxed short argument.
			return context.GetMessage( (string)domain[key], "") ;
		}

		static gxdomainworkflowpriority ()
		{
			// Code 1 holds HIGH and code 3 holds LOW, so getValues' ascending order lists HIGH's
			// code first.
			domain[(short)1] = "HIGH";
			domain[(short)2] = "NORMAL";
			domain[(short)3] = "LOW";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN33WorkflowPriority ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			keys2Sort.Sort();
			gxgN33WorkflowPriority = new GxSimpleCollection();
			
				short gxgSkN33WorkflowPriority ;

				foreach( object gxgSkN33WorkflowPriority_item in keys2Sort)
				{
					gxgSkN33WorkflowPriority = (short)gxgSkN33WorkflowPriority_item;
					gxgN33WorkflowPriority.Add(gxgSkN33WorkflowPriority);
				}
			return gxgN33WorkflowPriority ;
		}

		static Hashtable domain = new Hashtable();
	}

}
