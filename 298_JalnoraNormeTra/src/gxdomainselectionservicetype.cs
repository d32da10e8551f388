/*
 * Numbers the selection service types 1 to 11 as strings. domain maps each code to a description
 * and is filled by the static constructor. getValue maps a short name to its code, for example
 * "ExoEvent" to "10", from a table built on its first call under the type lock.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
public class gxdomainselectionservicetype
{
	private static Hashtable domain = new Hashtable();
	static gxdomainselectionservicetype()
	{
		domain["1"] = "Kb Object";
		domain["2"] = "Variable";
		domain["3"] = "Theme Style Class";
		domain["4"] = "Transaction Attribute";
		domain["5"] = "SDTItem";
		domain["6"] = "External Object Method";
		domain["7"] = "External Object Property";
		domain["8"] = "External Object Parameter";
		domain["9"] = "Pattern Element";
		domain["10"] = "External Object Event";
		domain["11"] = "External Object Event Parameter";
	}

	public static string getDescription(IGxContext context,string key)
	{
		// Example: " 6 " trims to "6" and is described as "External Object Method"; "06" is not a
		// key and gives an empty message.
		String gxTv_gxdomainselectionservicetype_gxTpr_Code = (key==null)?"":StringUtil.Trim( key);
		string msg;
		msg = (string) (domain[(String)gxTv_gxdomainselectionservicetype_gxTpr_Code]==null?"":domain[(String)gxTv_gxdomainselectionservicetype_gxTpr_Code]);
		return context.GetMessage( msg, ""); ;
	}

	public static GxSimpleCollection<String> getValues()
	{
		GxSimpleCollection<String> value = new GxSimpleCollection<String>();

		ArrayList domainkeys = new ArrayList(domain.Keys);
		// Codes are sorted as strings, not numbers, so "10" and "11" come right after "1" and
		// before "2".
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
			domainMap["KbObject"] = "1";
			domainMap["Variable"] = "2";
			domainMap["ThemeStyleClass"] = "3";
			domainMap["TransactionAttribute"] = "4";
			domainMap["SDTItem"] = "5";
			domainMap["ExoMethod"] = "6";
			domainMap["ExoProp"] = "7";
			domainMap["ExoParm"] = "8";
			domainMap["PatternElement"] = "9";
			domainMap["ExoEvent"] = "10";
			domainMap["ExoEventParm"] = "11";
		}
		return (string)domainMap[key];
	}
}
}
