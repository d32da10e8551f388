/*
 * Relates four module names to fixed GUID strings. domain maps each GUID to a description and is
 * filled once by the static constructor. getValue maps a name to its GUID from a table built on
 * its first call under the type lock.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
public class gxdomainmoduletree
{
	private static Hashtable domain = new Hashtable();
	static gxdomainmoduletree()
	{
		// Descriptions may contain spaces ("User Interfaces") while the matching getValue name
		// does not ("UserInterfaces").
		domain["a7e6f3ae-79a8-421c-8d08-1da93260cc28"] = "Interfaces";
		domain["291167fc-8b82-455e-9c4f-a10bc3f671eb"] = "Services";
		domain["21f99a94-b91c-45d4-9abc-6a3c6105c5a1"] = "Data";
		domain["98383d4b-d141-4817-b0a1-f4dac1131be8"] = "User Interfaces";
	}

	public static string getDescription(IGxContext context,string key)
	{
		// After trimming, the GUID must match exactly; an uppercase or braced form is not found
		// and gives an empty message.
		String gxTv_gxdomainmoduletree_gxTpr_Moduleguid = (key==null)?"":StringUtil.Trim( key);
		string msg;
		msg = (string) (domain[(String)gxTv_gxdomainmoduletree_gxTpr_Moduleguid]==null?"":domain[(String)gxTv_gxdomainmoduletree_gxTpr_Moduleguid]);
		return context.GetMessage( msg, ""); ;
	}

	public static GxSimpleCollection<String> getValues()
	{
		GxSimpleCollection<String> value = new GxSimpleCollection<String>();

		ArrayList domainkeys = new ArrayList(domain.Keys);
		// getValues returns the GUID strings, not the names, sorted as text.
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
			domainMap["Interfaces"] = "a7e6f3ae-79a8-421c-8d08-1da93260cc28";
			domainMap["Services"] = "291167fc-8b82-455e-9c4f-a10bc3f671eb";
			domainMap["Data"] = "21f99a94-b91c-45d4-9abc-6a3c6105c5a1";
			domainMap["UserInterfaces"] = "98383d4b-d141-4817-b0a1-f4dac1131be8";
		}
		return (string)domainMap[key];
	}
}
}
