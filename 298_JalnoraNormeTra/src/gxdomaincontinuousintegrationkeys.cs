/*
 * Maps continuous-integration key names to stored values and stored values to descriptions. The
 * static domain table (value to description) is filled once by the static constructor. domainMap
 * (name to value) is built on the first getValue call, which is synchronized so only one thread
 * runs it at a time. "Project" is assigned twice in domain and the later entry wins, so
 * getDescription("Project") passes "WSProject Variable" to context.GetMessage. Both
 * getValue("Project") and getValue("WSProjectVariable") return "Project".
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
public class gxdomaincontinuousintegrationkeys
{
	private static Hashtable domain = new Hashtable();
	static gxdomaincontinuousintegrationkeys()
	{
		domain["Project"] = "Project";
		domain["Build"] = "Build";
		domain["CallBack"] = "Call Back";
		domain["ProviderId"] = "Provider Id";
		domain["POST"] = "WSPOST";
		domain["Project"] = "WSProject Variable";
		domain["^[a-zA-Z0-9._ ]*$"] = "Friendly Name";
		domain["never"] = "Never";
		domain["Filter"] = "Filter";
		domain["Not scheduled"] = "Stopped";
		domain["ShowMine"] = "Show Mine";
		domain["none"] = "No SQLCredentials";
	}

	public static string getDescription(IGxContext context,string key)
	{
		// The key is trimmed and null becomes empty; a value missing from the table yields an
		// empty string before GetMessage.
		String gxTv_gxdomaincontinuousintegrationkeys_gxTpr_Key = (key==null)?"":StringUtil.Trim( key);
		string msg;
		msg = (string) (domain[(String)gxTv_gxdomaincontinuousintegrationkeys_gxTpr_Key]==null?"":domain[(String)gxTv_gxdomaincontinuousintegrationkeys_gxTpr_Key]);
		return context.GetMessage( msg, ""); ;
	}

	public static GxSimpleCollection<String> getValues()
	{
		GxSimpleCollection<String> value = new GxSimpleCollection<String>();

		// Keys are the stored values sorted by the default comparer; the repeated "Project"
		// appears once, giving 11 entries.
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
			domainMap["Project"] = "Project";
			domainMap["Build"] = "Build";
			domainMap["CallBack"] = "CallBack";
			domainMap["ProviderId"] = "ProviderId";
			domainMap["WSPOST"] = "POST";
			domainMap["WSProjectVariable"] = "Project";
			domainMap["FriendlyNamePattern"] = "^[a-zA-Z0-9._ ]*$";
			domainMap["Never"] = "never";
			domainMap["Filter"] = "Filter";
			domainMap["Stopped"] = "Not scheduled";
			domainMap["ShowMine"] = "ShowMine";
			domainMap["NoSQLCredentials"] = "none";
		}
		return (string)domainMap[key];
	}
}
}
