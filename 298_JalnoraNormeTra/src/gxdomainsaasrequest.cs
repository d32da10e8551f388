/*
 * Lists the request kinds as a small two-way lookup. Display texts are kept by key in domain,
 * filled by the static constructor, and names are kept in domainMap, built on the first getValue
 * call. getDescription and getValues read domain, and getValue reads only domainMap.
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
	public class gxdomainsaasrequest
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		/// <summary>
		/// Example: " InstallPattern " is trimmed to "InstallPattern" and yields the message for
		/// "Install Pattern"; null or an unknown key yields the message for "".
		/// </summary>
		public static string getDescription(IGxContext context, string key)
		{
			string keyToSearch = (key == null ? "" : StringUtil.Trim(key));
			string value = (string)(domain[keyToSearch] == null ? "" : domain[keyToSearch]);
			return context.GetMessage(value, "");
		}

		/// <summary>
		/// Returns the keys in sorted order as a new collection on each call.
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
		/// Locked on the type so the one-time fill is not interleaved. Each name here maps to
		/// itself, and any other name returns null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap.Add("InstallUserControl", "InstallUserControl");
				domainMap.Add("InstallPattern", "InstallPattern");
				domainMap.Add("UpgradeService", "UpgradeService");
			}
			return (string)domainMap[key];
		}

		/// <summary>
		/// Runs once before the class is first used; the keys match the names that getValue
		/// accepts.
		/// </summary>
		static gxdomainsaasrequest()
		{
			domain[ "InstallUserControl" ] = "Install User Control" ;
			domain[ "InstallPattern" ] = "Install Pattern" ;
			domain[ "UpgradeService" ] = "Upgrade Service" ;
		}
	}
}
