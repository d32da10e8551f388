/*
 * Holds the settings of one navigation-tree entry as a two-way table. getValue maps a setting name
 * such as "Url" to its value through domainMap, which is built on the first call under a type
 * lock. The static constructor fills domain the other way, from value to setting label, and
 * getDescription and getValues read that table. Two values serve two settings each, so domain has
 * fewer entries than domainMap.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.XML;
namespace Jalnora.NormeTra
{
	public class gxdomainwestregiontreecontinuousintegrationprovider
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		/// <summary>
		/// The key is trimmed, and null becomes "". For "ContinuousIntegrationProvider" the result
		/// is the message for "Web Panel", not "Page", because of the overwrite in the static
		/// constructor.
		/// </summary>
		public static string getDescription(IGxContext context, string key)
		{
			string keyToSearch = (key == null ? "" : StringUtil.Trim(key));
			string value = (string)(domain[keyToSearch] == null ? "" : domain[keyToSearch]);
			return context.GetMessage(value, "");
		}

		/// <summary>
		/// Returns the five distinct values sorted; the two overwritten keys each appear once.
		/// </summary>
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> retValue = new GxSimpleCollection<String>();
			ArrayList aKeys = new ArrayList(domain.Keys);
			aKeys.Sort();
			foreach (string key in aKeys)
			{
				retValue.Add(key);
			}
			return retValue;
		}

		/// <summary>
		/// Name lookup is exact and case-sensitive; "Prefix" returns "none", and an unknown name
		/// returns null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap.Add("Id", "westregiontreecontinuousintegrationprovider");
				domainMap.Add("Text", "Provider configuration");
				domainMap.Add("Page", "ContinuousIntegrationProvider");
				domainMap.Add("Prefix", "none");
				domainMap.Add("WebPanel", "ContinuousIntegrationProvider");
				domainMap.Add("Url", "continuousintegrationprovider");
				domainMap.Add("FormCaption", "Provider configuration");
			}
			return (string)domainMap[key];
		}

		/// <summary>
		/// The indexer overwrites repeated keys: "ContinuousIntegrationProvider" ends as "Web
		/// Panel" and "Provider configuration" ends as "Form Caption".
		/// "continuousintegrationprovider" stays separate because keys compare case-sensitively.
		/// </summary>
		static gxdomainwestregiontreecontinuousintegrationprovider()
		{
			domain[ "westregiontreecontinuousintegrationprovider" ] = "Id" ;
			domain[ "Provider configuration" ] = "Text" ;
			domain[ "ContinuousIntegrationProvider" ] = "Page" ;
			domain[ "none" ] = "Prefix" ;
			domain[ "ContinuousIntegrationProvider" ] = "Web Panel" ;
			domain[ "continuousintegrationprovider" ] = "Url" ;
			domain[ "Provider configuration" ] = "Form Caption" ;
		}
	}
}
