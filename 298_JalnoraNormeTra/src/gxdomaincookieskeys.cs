/*
 * Defines a fixed set of four cookie key codes with English descriptions, built once by the static
 * constructor. getDescription trims a code and translates its description through the context,
 * getValues lists the codes in sorted order, and getValue maps a mixed-case name such as
 * "CurrentLanguage" to its upper-case code.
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
using Jalnora.Elderen.WebIdeProxy.Helpers;
namespace Jalnora.NormeTra
{
	public class gxdomaincookieskeys
	{
		static Hashtable domain ;
		static Hashtable domainMap ;
		static gxdomaincookieskeys ()
		{
			domain  =  new Hashtable() ;
			domain["CURRENTLANGUAGE"] = "Current Language";
			domain["RECENTKB"] = "Recent KB";
			domain["GAMUSERNAME"] = "Gam User";
			domain["GAMUSERID"] = "Gam User Id";
		}

		public static String getDescription( IGxContext context ,
                                             String key )
		{String description ;
		// A null key becomes "", and an unknown key gives an empty description; for example "
		// RECENTKB " trims to "RECENTKB", so "Recent KB" is passed to GetMessage.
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
		/// The type-wide lock guards the one-time build of domainMap; a name not in it, such as the
		/// code "RECENTKB" itself, returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{if ( domainMap == null )
		{domainMap  =  new Hashtable()
		{{"CurrentLanguage","CURRENTLANGUAGE"},{"RecentKB","RECENTKB"},{"GamUserName","GAMUSERNAME"},{"GamUserId","GAMUSERID"}}
		;
		}
		return (String)(domainMap[key]) ;
		}

	}

}
