/*
 * Holds the fixed values of a GeneXus domain for a dashboard tree region in two lookup tables. The
 * static constructor fills domain, keyed by value with a description as the entry; getDescription
 * and getValues use it. getValue lazily fills domainMap, keyed by the description name without
 * spaces, and returns the value for that name.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using GeneXus.Application;
	using GeneXus.Utils;

	public class gxdomainwestregiontreedashboard
	{
		/// <summary>
		/// Keyed by value, so repeated values overwrite: "Dashboard" is set three times and keeps
		/// "Form Caption", and "5" is set four times and keeps "Maximum Favorites KBs", leaving 14
		/// entries from 19 assignments.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		static gxdomainwestregiontreedashboard ()
		{
			domain["WestRegionTreeDashboard"] = "Id";
			domain["DASHBOARD"] = "Text";
			domain["Dashboard"] = "Page";
			domain["none"] = "Prefix";
			domain["Dashboard"] = "Web Panel";
			domain["dashboard"] = "Url";
			domain["Dashboard"] = "Form Caption";
			domain["InformationCommunity"] = "Url Community";
			domain["InformationWebSite"] = "Url Web Site";
			domain["support@product.example"] = "Attention Email";
			domain["DorveLia"] = "Attention Email Subject";
			domain["5"] = "Maximum KBs";
			domain["5"] = "Maximum Latest Commits";
			domain["5"] = "Maximum My Recent Activity";
			domain["5"] = "Maximum Favorites KBs";
			domain["InformationDocumentation"] = "Url Documentation";
			domain["http://docs.product.example/server/category"] = "Url Documentation Default";
			domain["http://forum.product.example/threads"] = "Url Community Default";
			domain["http://www.product.example/"] = "Url Web Site Default";
		}
		public static string getDescription(IGxContext context, string key)
		{
			// A null key becomes the empty string and other keys are trimmed, so " Dashboard "
			// finds "Form Caption", which is then passed through context.GetMessage; a missing
			// entry passes "".
			string description = (String)domain[(key) == null ? "" : StringUtil.Trim(key)];
			return context.GetMessage( description == null ? "" : description, "");
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			// Returns the distinct values, which are the keys of domain, sorted with the default
			// comparer rather than in assignment order.
			ArrayList temp = (ArrayList)(new ArrayList(domain.Keys));
			temp.Sort();
			foreach (object item in temp) { value.Add((String)item); };
			return value;
		}

		private static Hashtable domainMap;
		/// <summary>
		/// Synchronized on the type, so the map is built only once even when first calls arrive
		/// concurrently; an unknown key returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Id"] = "WestRegionTreeDashboard";
				domainMap["Text"] = "DASHBOARD";
				domainMap["Page"] = "Dashboard";
				domainMap["Prefix"] = "none";
				domainMap["WebPanel"] = "Dashboard";
				domainMap["Url"] = "dashboard";
				domainMap["FormCaption"] = "Dashboard";
				domainMap["UrlCommunity"] = "InformationCommunity";
				domainMap["UrlWebSite"] = "InformationWebSite";
				domainMap["AttentionEmail"] = "support@product.example";
				domainMap["AttentionEmailSubject"] = "DorveLia";
				domainMap["MaximumAllKBs"] = "5";
				domainMap["MaximumLatestCommits"] = "5";
				domainMap["MaximumMyRecentActivity"] = "5";
				domainMap["MaximumFavoritesKBs"] = "5";
				domainMap["UrlDocumentation"] = "InformationDocumentation";
				domainMap["UrlDocumentationDefault"] = "http://docs.product.example/server/category";
				domainMap["UrlCommunityDefault"] = "http://forum.product.example/threads";
				domainMap["UrlWebSiteDefault"] = "http://www.product.example/";
			}
			return (string)domainMap[key];
		}

	}
}
