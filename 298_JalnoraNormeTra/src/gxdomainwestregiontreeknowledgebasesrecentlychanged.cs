/*
 * Holds fixed strings in two static tables. domain is filled once by the static constructor and
 * backs getDescription and getValues; domainMap is built on the first getValue call and maps Id,
 * Text, Page, Prefix, WebPanel, Url, FormCaption, NoActivityMessage and NoKnowledgeBases to their
 * text.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainwestregiontreeknowledgebasesrecentlychanged
	{
		/// <summary>
		/// Built before first use by the static constructor; keys here are the text strings and
		/// values the attribute names.
		/// </summary>
		private static Hashtable domain=new Hashtable();
		private static Hashtable domainMap;
		
      static gxdomainwestregiontreeknowledgebasesrecentlychanged ()
      {
         domain["WestRegionTreeKnowledgeBasesRecentlyChanged"] = "Id";
         // Assigning an existing key replaces its value, so "Recently Changed", written three
         // times, ends mapped to "Form Caption" and the table holds seven entries, not nine.
         domain["Recently Changed"] = "Text";
         domain["Recently Changed"] = "Page";
         domain["Knowledge Bases"] = "Prefix";
         domain["KnowledgeBasesRecentlyChanged"] = "Web Panel";
         domain["recentlychanged"] = "Url";
         domain["Recently Changed"] = "Form Caption";
         domain["No Activity"] = "No Activity Message";
         domain["No Knowledge Bases"] = "No Knowledge Bases";
      }

		public static string getDescription(IGxContext context, string key) 
		{
			// A null key becomes an empty string and other keys are trimmed, so " No Activity "
			// finds the "No Activity" entry.
			string skey = key == null ? "" : StringUtil.Trim( key);
			// A missing key yields an empty string, which is still passed to the context's message
			// lookup.
			string gxmessage = (string) (domain[skey] == null ? "" : domain[skey]);
			return context.GetMessage(gxmessage, "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> keys = new GxSimpleCollection<string>();
			// Sorting uses the default comparer, which compares strings by the current culture
			// rather than ordinally.
			ArrayList items = new ArrayList(domain.Keys);
			items.Sort();
			foreach (string key in items)
			{
			    keys.Add(key);
			}
			return keys;
		}

		/// <summary>
		/// Synchronized locks the type, so concurrent first calls cannot build domainMap twice.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static String getValue(String key)
		{
			if(domainMap==null)
			{
				domainMap=new Hashtable();
				domainMap["Id"] = "WestRegionTreeKnowledgeBasesRecentlyChanged";
				domainMap["Text"] = "Recently Changed";
				domainMap["Page"] = "Recently Changed";
				domainMap["Prefix"] = "Knowledge Bases";
				domainMap["WebPanel"] = "KnowledgeBasesRecentlyChanged";
				domainMap["Url"] = "recentlychanged";
				domainMap["FormCaption"] = "Recently Changed";
				domainMap["NoActivityMessage"] = "No Activity";
				domainMap["NoKnowledgeBases"] = "No Knowledge Bases";
			}
			// The key is used untrimmed and case-sensitively, and an unknown key returns null.
			return (String)domainMap[key];
		}

	}

}
