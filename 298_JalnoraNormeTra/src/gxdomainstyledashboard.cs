/*
 * Holds one style key, DashboardTitle: the static domain table maps it to "Dashboard Title", and
 * getValue's lazily built, lock-guarded table maps it to itself.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
public class gxdomainstyledashboard
{
	private static Hashtable domain = new Hashtable();
	static gxdomainstyledashboard()
	{
		domain["DashboardTitle"] = "Dashboard Title";
	}

	public static string getDescription(IGxContext context,string key)
	{
		// Any key other than "DashboardTitle" after trimming gives an empty message, and getValues
		// always returns only that one key.
		String gxTv_gxdomainstyledashboard_gxTpr_Stilo = (key==null)?"":StringUtil.Trim( key);
		string msg;
		msg = (string) (domain[(String)gxTv_gxdomainstyledashboard_gxTpr_Stilo]==null?"":domain[(String)gxTv_gxdomainstyledashboard_gxTpr_Stilo]);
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
			domainMap["DashboardTitle"] = "DashboardTitle";
		}
		return (string)domainMap[key];
	}
}
}
