/*
 * Maps two short values to message identifiers and lists them. Unlike the string domains, keys are
 * not trimmed and are compared as boxed shorts.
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
	public class gxdomainwfscreenresolution
	{
		public static string getDescription( IGxContext context ,
															 short key )
															{
			return context.GetMessage( (string)domain[key], "") ;
		}

		static gxdomainwfscreenresolution ()
		{
			// The (short) casts matter because the table compares keys as boxed objects. An Int16
			// 1024 and an Int32 1024 are distinct keys, and getDescription boxes its short
			// argument, so only Int16 keys match.
			domain[(short)1024] = "ANIMATION_ WIDTH";
			domain[(short)768] = "ANIMATION_ HEIGHT";
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN113WfScreenResolution ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// Boxed shorts sort numerically, so the list is 768 then 1024.
			keys2Sort.Sort();
			gxgN113WfScreenResolution = new GxSimpleCollection();
			
				short gxgSkN113WfScreenResolution ;

				foreach( object gxgSkN113WfScreenResolution_item in keys2Sort)
				{
					gxgSkN113WfScreenResolution = (short)gxgSkN113WfScreenResolution_item;
					gxgN113WfScreenResolution.Add(gxgSkN113WfScreenResolution);
				}
			return gxgN113WfScreenResolution ;
		}

		static Hashtable domain = new Hashtable();
	}

}
