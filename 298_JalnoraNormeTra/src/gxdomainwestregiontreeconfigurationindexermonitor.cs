/*
 * Holds the settings of a configuration tree entry as fixed strings. getValue reads domainMap,
 * filled on its first call under a lock, which maps each setting name to its string. So
 * getValue("WebPanel") returns "indexermonitor", while getValue("Form Caption") returns null
 * because the keys have no spaces. domain is filled by the static constructor, is keyed by those
 * strings, and serves getDescription and the sorted list from getValues.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainwestregiontreeconfigurationindexermonitor
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomainwestregiontreeconfigurationindexermonitor()
		{
			domain[(object)"WestRegionTreeConfigurationIndexerMonitor"] = "Id";
			domain[(object)"Indexer Monitor"] = "Text";
			domain[(object)"Indexer Monitor"] = "Page";
			domain[(object)"Configuration"] = "Prefix";
			domain[(object)"indexermonitor"] = "Web Panel";
			domain[(object)"indexermonitor"] = "Url";
			domain[(object)"Indexer Monitor"] = "Form Caption";
			domain[(object)"No Knowledge Bases"] = "No Knowledge Bases";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// Only getDescription trims its key; getValue matches the key exactly as given.
			string gxProp= ( key == null ) ? "" : StringUtil.Trim( key);
			string s= (String)(domain[gxProp] == null? "" : domain[gxProp]);
			return (context.GetMessage( s, ""));
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value= new GxSimpleCollection<String>();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Sorting uses the default string comparer, so the order does not depend on hashing.
			tempArray.Sort();
			foreach (object itemValue in tempArray)
			{
				value.Add(itemValue.ToString());
			}
			return value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(object)"Id"] = "WestRegionTreeConfigurationIndexerMonitor";
				domainMap[(object)"Text"] = "Indexer Monitor";
				domainMap[(object)"Page"] = "Indexer Monitor";
				domainMap[(object)"Prefix"] = "Configuration";
				domainMap[(object)"WebPanel"] = "indexermonitor";
				domainMap[(object)"Url"] = "indexermonitor";
				domainMap[(object)"FormCaption"] = "Indexer Monitor";
				domainMap[(object)"NoKnowledgeBases"] = "No Knowledge Bases";
			}
			return (string)domainMap[(object)key];
		}

	}

}
