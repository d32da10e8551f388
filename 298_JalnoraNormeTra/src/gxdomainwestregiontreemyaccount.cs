/*
 * Pairs setting names with stored text: getValue maps Id, Text, Page, Prefix, WebPanel and Url to
 * their text, and domain maps text back to a description. Page, Prefix, WebPanel and Url all store
 * "none". In domain, each later assignment replaces the one before, so "none" ends as "Url" and
 * only three keys remain.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
public class gxdomainwestregiontreemyaccount
{
	private static Hashtable domain = new Hashtable();
	static gxdomainwestregiontreemyaccount()
	{
		domain["WestRegionTreeMyAccount"] = "Id";
		domain["MY ACCOUNT"] = "Text";
		domain["none"] = "Page";
		domain["none"] = "Prefix";
		domain["none"] = "Web Panel";
		domain["none"] = "Url";
	}

	public static string getDescription(IGxContext context,string key)
	{
		// Example: "none" is described as "Url" and "MY ACCOUNT" as "Text", each matched only in
		// that exact case.
		String gxTv_gxdomainwestregiontreemyaccount_gxTpr_Id = (key==null)?"":StringUtil.Trim( key);
		string msg;
		msg = (string) (domain[(String)gxTv_gxdomainwestregiontreemyaccount_gxTpr_Id]==null?"":domain[(String)gxTv_gxdomainwestregiontreemyaccount_gxTpr_Id]);
		return context.GetMessage( msg, ""); ;
	}

	public static GxSimpleCollection<String> getValues()
	{
		GxSimpleCollection<String> value = new GxSimpleCollection<String>();

		// Returns the three distinct keys, sorted by the default comparer.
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
			domainMap["Id"] = "WestRegionTreeMyAccount";
			domainMap["Text"] = "MY ACCOUNT";
			domainMap["Page"] = "none";
			domainMap["Prefix"] = "none";
			domainMap["WebPanel"] = "none";
			domainMap["Url"] = "none";
		}
		return (string)domainMap[key];
	}
}
}
