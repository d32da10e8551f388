/*
 * Maps the parameter-direction keys IN, OUT and INOUT to message identifiers spelled the same way,
 * and lists the keys for callers. Both members read the static table filled before first use.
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
	public class gxdomainworkflowapplicationparametertype
	{
		public static string getDescription( IGxContext context ,
															 string key )
															{
			key = StringUtil.Trim( key );
			// Trimming lets a padded value such as "IN   " resolve to the IN entry instead of
			// missing.
			return context.GetMessage( (string)domain[key], "") ;
		}

		static gxdomainworkflowapplicationparametertype ()
		{
			domain["IN"] = "IN";
			domain["OUT"] = "OUT";
			domain["INOUT"] = "INOUT";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN88WorkflowApplicationParameterType ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// The keys sort as IN, INOUT, OUT, because "IN" is a prefix of "INOUT" and so sorts
			// first.
			keys2Sort.Sort();
			gxgN88WorkflowApplicationParameterType = new GxSimpleCollection();
			
				string gxgSkN88WorkflowApplicationParameterType ;

				foreach( object gxgSkN88WorkflowApplicationParameterType_item in keys2Sort)
				{
					gxgSkN88WorkflowApplicationParameterType = (string)gxgSkN88WorkflowApplicationParameterType_item;
					gxgN88WorkflowApplicationParameterType.Add(gxgSkN88WorkflowApplicationParameterType);
				}
			return gxgN88WorkflowApplicationParameterType ;
		}

		static Hashtable domain = new Hashtable();
	}

}
