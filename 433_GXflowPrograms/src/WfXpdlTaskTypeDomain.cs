/*
 * Maps the two task-type keys to message identifiers for display and reports the two keys
 * themselves through getValues. Both use the static table filled on first access.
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
	public class WfXpdlTaskTypeDomain
	{
		public static string getDescription( IGxContext context ,
															 string key )
															{
			// GetMessage receives the stored identifier, not the key, so "TaskUser" resolves
			// through "USER". An unknown key passes null instead.
			key = StringUtil.Trim( key );
			return context.GetMessage( (string)domain[key], "") ;
		}

		static WfXpdlTaskTypeDomain ()
		{
			domain["TaskUser"] = "USER";
			domain["TaskScript"] = "SCRIPT";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN133WfXpdlTaskType ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// Sorting puts TaskScript before TaskUser.
			keys2Sort.Sort();
			gxgN133WfXpdlTaskType = new GxSimpleCollection();
			
				string gxgSkN133WfXpdlTaskType ;

				foreach( object gxgSkN133WfXpdlTaskType_item in keys2Sort)
				{
					gxgSkN133WfXpdlTaskType = (string)gxgSkN133WfXpdlTaskType_item;
					gxgN133WfXpdlTaskType.Add(gxgSkN133WfXpdlTaskType);
				}
			return gxgN133WfXpdlTaskType ;
		}

		static Hashtable domain = new Hashtable();
	}

}
