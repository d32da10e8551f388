/*
 * Lookup tables for the recently used knowledge bases node. getValue gives each property's
 * configured text, and getDescription maps a text back to its label through context.GetMessage.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;

	public class gxdomainwestregiontreeknowledgebasesrecentlyused
	{
		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     String key )
		{
			// The key is trimmed first, so " Knowledge Bases " gives "Prefix". A null key is
			// treated as "", and an unknown one passes "" to GetMessage.
			String value=key!=null ? GeneXus.Utils.StringUtil.Trim(key) : "";
			string description =(string)(domain[value]!=null? domain[value]:"");
			return context.GetMessage(description,"");
		}

		public static GeneXus.Utils.GxSimpleCollection<String> getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value =new GeneXus.Utils.GxSimpleCollection<String>();
			// The result lists the stored texts, sorted because Hashtable order is not defined.
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach(String key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// The lock on the type keeps two first callers from both building domainMap.
		/// getValue("WebPanel") returns "recentlyused", and an unlisted name returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Id"] = "WestRegionTreeKnowledgeBasesRecentlyUsed";
				domainMap["Text"] = "Recently Used";
				domainMap["Page"] = "Recently Used";
				domainMap["Prefix"] = "Knowledge Bases";
				domainMap["WebPanel"] = "recentlyused";
				domainMap["Url"] = "recentlyused";
				domainMap["FormCaption"] = "Recently Used";
				domainMap["NoActivity"] = "No Activity";
				domainMap["NoKnowledgeBases"] = "No Knowledge Bases";
			}
			return (string)domainMap[key];
		}

		/// <summary>
		/// The static field initializer has already created domain before this body runs.
		/// </summary>
		static gxdomainwestregiontreeknowledgebasesrecentlyused ()
		{
			domain[(string)"WestRegionTreeKnowledgeBasesRecentlyUsed"] = "Id";
			domain[(string)"Recently Used"] = "Text";
			domain[(string)"Recently Used"] = "Page";
			domain[(string)"Knowledge Bases"] = "Prefix";
			domain[(string)"recentlyused"] = "Web Panel";
			domain[(string)"recentlyused"] = "Url";
			domain[(string)"Recently Used"] = "Form Caption";
			domain[(string)"No Activity"] = "No Activity";
			domain[(string)"No Knowledge Bases"] = "No Knowledge Bases";
		}
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
	}

}
