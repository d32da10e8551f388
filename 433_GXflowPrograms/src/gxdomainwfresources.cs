/*
 * Maps two path-like keys to message identifiers and lists those keys in sorted order.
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
	public class gxdomainwfresources
	{
		public static string getDescription( IGxContext context ,
															 string key )
															{
			// The whole path string is the key, so only an exact match after trimming finds an
			// entry, including the trailing slash of "GXflowResources/".
			key = StringUtil.Trim( key );
			return context.GetMessage( (string)domain[key], "") ;
		}

		static gxdomainwfresources ()
		{
			domain["GXflowResources/"] = "PATH";
			domain["config/data.xml"] = "DATA";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN111WfResources ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// The default comparer is culture-aware, so "config/data.xml" comes before
			// "GXflowResources/", although an ordinal comparison would reverse them.
			keys2Sort.Sort();
			gxgN111WfResources = new GxSimpleCollection();
			
				string gxgSkN111WfResources ;

				foreach( object gxgSkN111WfResources_item in keys2Sort)
				{
					gxgSkN111WfResources = (string)gxgSkN111WfResources_item;
					gxgN111WfResources.Add(gxgSkN111WfResources);
				}
			return gxgN111WfResources ;
		}

		static Hashtable domain = new Hashtable();
	}

}
