/*
 * Defines two operation codes, CreateKB and OpenKB, with descriptions set by the static
 * constructor; getDescription trims and translates a code's description, getValues returns the
 * codes sorted, and getValue maps a name to its code.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using Jalnora.Elderen.WebIdeProxy;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Elderen.WebIdeProxy.Parts;
namespace Jalnora.NormeTra
{
	public class gxdomainoperations
	{
		static Hashtable domain ;
		static Hashtable domainMap ;
		static gxdomainoperations ()
		{
			domain  =  new Hashtable() ;
			domain["CreateKB"] = "Create KB";
			domain["OpenKB"] = "Open KB";
		}

		public static String getDescription( IGxContext context ,
                                             String key )
		{String description ;
		// Null becomes ""; "OpenKB " trims to "OpenKB", giving "Open KB" before GetMessage, while
		// an unknown key gives an empty description.
		key = (key==null?"":StringUtil.Trim( key)) ;
		description = (String)(domain[key]==null?"":domain[key]) ;
		return context.GetMessage((String)(description),"") ;
		}

		public static GxSimpleCollection<String> getValues( )
		{GxSimpleCollection<String> value  =  new GxSimpleCollection<String>() ;
		ArrayList keys  =  new ArrayList(domain.Keys) ;
		keys.Sort() ;
		foreach(String key in keys)
		{value.Add(key);
		}
		return value ;
		}
		/// <summary>
		/// Each name maps to the identical code, so getValue("OpenKB") returns "OpenKB" and any
		/// other input returns null; the map is built once under the type-wide lock.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{if ( domainMap == null )
		{domainMap  =  new Hashtable()
		{{"CreateKB","CreateKB"},{"OpenKB","OpenKB"}}
		;
		}
		return (String)(domainMap[key]) ;
		}

	}

}
