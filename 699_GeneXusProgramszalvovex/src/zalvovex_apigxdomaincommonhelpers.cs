/*
 * Defines two lookup classes for fixed value sets: common HTTP and logging constants, and payload
 * type names. Each keeps a static description table keyed by value, filled once in the static
 * constructor, and a name-to-value map that getValue builds on first use. getDescription trims its
 * key and returns an empty string for null or unknown keys. getValues returns every value sorted
 * rather than in insertion order.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Core;
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Services;
using GeneXus.Programs;
using GeneXus.Programs.zalvovex;

namespace GeneXus.Programs.zalvovex
{
	public class gxdomaincommonhelpers
	{
		/// <summary>
		/// Keyed by the value, not the name, so descriptions are looked up with strings like
		/// Content-Type.
		/// </summary>
		private static System.Collections.Hashtable domain=new System.Collections.Hashtable();
		static gxdomaincommonhelpers()
		{
			domain[(System.Object)("Content-Type")] = "Content Type";
			domain[(System.Object)("application/json; charset=UTF-8")] = "Content Type Value";
			domain[(System.Object)("GeneXus Channels")] = "Log Reference";
		}

		public static string getDescription(IGxContext context,string key)
		{
			// A null key becomes empty and other keys are trimmed, so " Content-Type " returns
			// "Content Type" and an unknown key returns "".
			String gxKey = (System.Object)key == null ? "" : StringUtil.Trim(key);
			string sDescription = (string)(domain[gxKey] == null ? "" : domain[gxKey]);
			return sDescription;
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> gx_value_collection = new GxSimpleCollection<string>();
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			// Sorted with ArrayList's default comparer, so the result order does not depend on the
			// insertion order above.
			keys.Sort();
			foreach (string key in keys)
			{
			   gx_value_collection.Add(key);
			}
			return gx_value_collection;
		}
	
		private static System.Collections.Hashtable domainMap=null;
		/// <summary>
		/// Synchronized on a static method locks on the type, so concurrent first calls build
		/// domainMap only once.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap["ContentType"] = "Content-Type";
				domainMap["ContentTypeValue"] = "application/json; charset=UTF-8";
				domainMap["LogReference"] = "GeneXus Channels";		}
		// An unknown name returns null here, unlike getDescription's empty string.
		return (string)domainMap[key];
		}
	} // end of class gxdomaincommonhelpers




	public class gxdomainpayloadtypes
	{
		private static System.Collections.Hashtable domain=new System.Collections.Hashtable();
		static gxdomainpayloadtypes()
		{
			domain[(System.Object)("Grid")] = "Grid";
			domain[(System.Object)("Media")] = "Media";
			// Names and values match, but descriptions differ for WebView and QuickReplies, which
			// gain a space.
			domain[(System.Object)("WebView")] = "Web View";
			domain[(System.Object)("QuickReplies")] = "Quick Replies";
			domain[(System.Object)("Location")] = "Location";
		}

		public static string getDescription(IGxContext context,string key)
		{
			String gxKey = (System.Object)key == null ? "" : StringUtil.Trim(key);
			string sDescription = (string)(domain[gxKey] == null ? "" : domain[gxKey]);
			return sDescription;
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> gx_value_collection = new GxSimpleCollection<string>();
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			// Gives Grid, Location, Media, QuickReplies, WebView.
			keys.Sort();
			foreach (string key in keys)
			{
			   gx_value_collection.Add(key);
			}
			return gx_value_collection;
		}
	
		private static System.Collections.Hashtable domainMap=null;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap["Grid"] = "Grid";
				domainMap["Media"] = "Media";
				domainMap["WebView"] = "WebView";
				domainMap["QuickReplies"] = "QuickReplies";
				domainMap["Location"] = "Location";		}
		return (string)domainMap[key];
		}
	} // end of class gxdomainpayloadtypes
}
