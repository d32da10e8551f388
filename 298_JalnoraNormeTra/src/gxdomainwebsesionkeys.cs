/*
 * Holds the two web-session key names, Context and JustLoggedOut. The static domain table gives
 * their descriptions, and getValue, built once on its first call under the type lock, returns each
 * name unchanged.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
public class gxdomainwebsesionkeys
{
	private static Hashtable domain = new Hashtable();
	static gxdomainwebsesionkeys()
	{
		domain["Context"] = "Context";
		domain["JustLoggedOut"] = "Just Logged Out";
	}

	public static string getDescription(IGxContext context,string key)
	{
		// A null key becomes empty and finds nothing; "JustLoggedOut" gives the description "Just
		// Logged Out", which is passed to context.GetMessage.
		String gxTv_gxdomainwebsesionkeys_gxTpr_Key = (key==null)?"":StringUtil.Trim( key);
		string msg;
		msg = (string) (domain[(String)gxTv_gxdomainwebsesionkeys_gxTpr_Key]==null?"":domain[(String)gxTv_gxdomainwebsesionkeys_gxTpr_Key]);
		return context.GetMessage( msg, ""); ;
	}

	public static GxSimpleCollection<String> getValues()
	{
		GxSimpleCollection<String> value = new GxSimpleCollection<String>();

		ArrayList domainkeys = new ArrayList(domain.Keys);
		domainkeys.Sort();
		// Sorting puts Context before JustLoggedOut.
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
			domainMap["Context"] = "Context";
			domainMap["JustLoggedOut"] = "JustLoggedOut";
		}
		return (string)domainMap[key];
	}
}
}
