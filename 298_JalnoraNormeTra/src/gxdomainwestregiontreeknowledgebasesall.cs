/*
 * Pairs setting names with stored text: getValue maps each name to its text, and domain maps text
 * back to a name used as the description. Several settings share a text, so domain keeps only the
 * last assignment for each: "All" ends as "Form Caption" and "all" as "Url". That leaves five keys
 * against nine getValue names. Lookups are case-sensitive, which keeps "All" and "all" apart.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
public class gxdomainwestregiontreeknowledgebasesall
{
	private static Hashtable domain = new Hashtable();
	static gxdomainwestregiontreeknowledgebasesall()
	{
		domain["WestRegionTreeKnowledgeBasesAll"] = "Id";
		domain["All"] = "Text";
		domain["All"] = "Page";
		domain["Knowledge Bases"] = "Prefix";
		domain["all"] = "Web Panel";
		domain["all"] = "Url";
		domain["All"] = "Form Caption";
		domain["No Activity"] = "No Activity Message";
		domain["No Knowledge Bases"] = "No Knowledge Bases";
	}

	public static string getDescription(IGxContext context,string key)
	{
		// Example: " All " trims to "All" and returns the message for "Form Caption", not "Text"
		// or "Page".
		String gxTv_gxdomainwestregiontreeknowledgebasesall_gxTpr_Id = (key==null)?"":StringUtil.Trim( key);
		string msg;
		msg = (string) (domain[(String)gxTv_gxdomainwestregiontreeknowledgebasesall_gxTpr_Id]==null?"":domain[(String)gxTv_gxdomainwestregiontreeknowledgebasesall_gxTpr_Id]);
		return context.GetMessage( msg, ""); ;
	}

	public static GxSimpleCollection<String> getValues()
	{
		GxSimpleCollection<String> value = new GxSimpleCollection<String>();

		ArrayList domainkeys = new ArrayList(domain.Keys);
		domainkeys.Sort();
		foreach (String key in domainkeys)
		{
			value.Add(key);
		}
		return value;
	}

	static Hashtable domainMap;
	[MethodImpl(MethodImplOptions.Synchronized)]
	public static string getValue(string key)
	{
		if (domainMap == null) 
		{
			domainMap = new Hashtable();
			// Built on the first call under the type lock; getValue("Page") and
			// getValue("FormCaption") both return "All".
			domainMap["Id"] = "WestRegionTreeKnowledgeBasesAll";
			domainMap["Text"] = "All";
			domainMap["Page"] = "All";
			domainMap["Prefix"] = "Knowledge Bases";
			domainMap["WebPanel"] = "all";
			domainMap["Url"] = "all";
			domainMap["FormCaption"] = "All";
			domainMap["NoActivityMessage"] = "No Activity";
			domainMap["NoKnowledgeBases"] = "No Knowledge Bases";
		}
		return (string)domainMap[key];
	}
}
}
