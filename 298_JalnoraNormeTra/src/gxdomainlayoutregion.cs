/*
 * Holds the five layout region names, each stored value equal to its description. The static
 * domain table gives descriptions, and getValue uses a table built on its first, synchronized
 * call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
public class gxdomainlayoutregion
{
	private static Hashtable domain = new Hashtable();
	static gxdomainlayoutregion()
	{
		domain["South"] = "South";
		domain["North"] = "North";
		domain["East"] = "East";
		domain["Center"] = "Center";
		domain["West"] = "West";
	}

	public static string getDescription(IGxContext context,string key)
	{
		// For example, " North " is trimmed to "North" and found; "north" is not found, because
		// these Hashtable lookups are case-sensitive, so an empty string goes to GetMessage.
		String gxTv_gxdomainlayoutregion_gxTpr_Region = (key==null)?"":StringUtil.Trim( key);
		string msg;
		msg = (string) (domain[(String)gxTv_gxdomainlayoutregion_gxTpr_Region]==null?"":domain[(String)gxTv_gxdomainlayoutregion_gxTpr_Region]);
		return context.GetMessage( msg, ""); ;
	}

	public static GxSimpleCollection<String> getValues()
	{
		GxSimpleCollection<String> value = new GxSimpleCollection<String>();

		ArrayList domainkeys = new ArrayList(domain.Keys);
		// The default comparer yields Center, East, North, South, West.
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
			domainMap["South"] = "South";
			domainMap["North"] = "North";
			domainMap["East"] = "East";
			domainMap["Center"] = "Center";
			domainMap["West"] = "West";
		}
		return (string)domainMap[key];
	}
}
}
