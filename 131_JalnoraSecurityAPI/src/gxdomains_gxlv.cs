/*
 * Two enumeration-like domains each keep a static table from stored key to display text and a
 * lazily built table from symbolic name to stored key. getDescription looks a key up, giving empty
 * text when it is unknown, and passes the result through the context's message lookup. getValues
 * returns the stored keys in sorted order. getValue turns a symbolic name into its stored key.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace Jalnora.Security.API
{
public class gxdomaingamservicetypesheader
{
	/// <summary>
	/// Keys are the stored short values and values are their display texts, filled once by the
	/// static constructor.
	/// </summary>
	static Hashtable domain = new Hashtable();
	static Hashtable domainMap;
	static gxdomaingamservicetypesheader()
	{
		domain[(short)1] = @"Smart Device";
		domain[(short)2] = @"STS Oauth";
	}

	public static string getDescription(GeneXus.Application.IGxContext context, short key)
	{
		// An unknown key yields an empty string. Without a context the raw text is returned
		// instead of going through the message lookup.
		string value = (string)(domain[key] == null ? "" : domain[key]);
		return context != null ? context.GetMessage( value, "") : value;
	}
	public static GeneXus.Utils.GxSimpleCollection<short> getValues()
	{
		GeneXus.Utils.GxSimpleCollection<short> values = new GeneXus.Utils.GxSimpleCollection<short>();
		ArrayList sortedKeys = new ArrayList(domain.Keys);
		// Hashtable enumeration order is unspecified, so the keys are sorted to give 1 then 2.
		sortedKeys.Sort();
		foreach (short key in sortedKeys)
		{
			values.Add(key);
		}
		return values;
	}

	/// <summary>
	/// On a static method this locks on the type, so only one thread builds domainMap.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	public static short getValue(string key)
	{
		if (domainMap == null)
		{
			domainMap = new Hashtable();
			domainMap["SmartDevice"] = (short)1;
			domainMap["STSOauth"] = (short)2;
		}
		// A missing name gives null, and unboxing null throws, so only the two names listed above
		// succeed.
		return (short)domainMap[key];
	}
}
public class gxdomaingamstsmodes
{
	static Hashtable domain = new Hashtable();
	static Hashtable domainMap;
	static gxdomaingamstsmodes()
	{
		domain["server"] = @"Server";
		domain["gettoken"] = @"Get token";
		domain["checktoken"] = @"Check token";
		domain["fulltoken"] = @"Get and check token";
	}

	public static string getDescription(GeneXus.Application.IGxContext context, string key)
	{
		// Trimming lets a padded key such as "server  " still match its entry.
		string value = key == null ? "" : GeneXus.Utils.StringUtil.Trim(key);
		value = (string)(domain[value] == null ? "" : domain[value]);
		return context.GetMessage( value, "");
	}
	public static GeneXus.Utils.GxSimpleCollection<string> getValues()
	{
		GeneXus.Utils.GxSimpleCollection<string> values = new GeneXus.Utils.GxSimpleCollection<string>();
		ArrayList sortedKeys = new ArrayList(domain.Keys);
		sortedKeys.Sort();
		foreach (string key in sortedKeys)
		{
			values.Add(key);
		}
		return values;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public static string getValue(string key)
	{
		if (domainMap == null)
		{
			domainMap = new Hashtable();
			domainMap["Server"] = "server";
			domainMap["ClientGetToken"] = "gettoken";
			domainMap["ClientCheckToken"] = "checktoken";
			domainMap["ClientFull"] = "fulltoken";
		}
		// Unlike the numeric domain, an unknown name returns null here instead of throwing.
		return (string)domainMap[key];
	}
}
}
