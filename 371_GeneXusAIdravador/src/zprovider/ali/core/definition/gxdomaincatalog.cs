/*
 * Maps catalog keys to display text in a static table and offers three lookups: a localized
 * description for a key, all keys in sorted order, and a lazily built table mapping each key to
 * itself.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ali.core.definition {
public class gxdomaincatalog
{
	static Hashtable domain;

	static gxdomaincatalog()
	{
      domain = new Hashtable();
      domain["Face"] = "Face";
      domain["Image"] = "Image";
      domain["StreamAccessToken"] = "Stream Access Token";
      domain["NLP"] = "NLP";
      domain["Stream"] = "Stream";
      domain["TextRecogntion"] = "Text Recogntion";
      domain["ContentSecurity"] = "Content Security";
	}

	/// <summary>
	/// The key is trimmed and null is treated as empty. An unknown key yields an empty string,
	/// which still passes through GetMessage.
	/// </summary>
	public static string getDescription(IGxContext context, string key)
	{
		key = StringUtil.Trim(key ?? "");
		string val = (string)(domain[key] ?? "");
		return context.GetMessage(val, "");
	}

	public static GxSimpleCollection<string> getValues()
	{
		GxSimpleCollection<string> vals = new GxSimpleCollection<string>();
		ArrayList keys = new ArrayList(domain.Keys);
		keys.Sort();
		foreach (String key in keys)
		{
			vals.Add(key);
		}
		return vals;
	}

	/// <summary>
	/// Synchronized locks the class, so two first calls cannot both build domainMap. Unknown keys
	/// return null, and unlike getDescription the key is not trimmed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	public static string getValue(string key)
	{
		if (domainMap == null)
		{
			domainMap = new Hashtable();
			domainMap["Face"] = "Face";
			domainMap["Image"] = "Image";
			domainMap["StreamAccessToken"] = "StreamAccessToken";
			domainMap["NLP"] = "NLP";
			domainMap["Stream"] = "Stream";
			domainMap["TextRecogntion"] = "TextRecogntion";
			domainMap["ContentSecurity"] = "ContentSecurity";
		}
		return (string) domainMap[key];
	}

	static Hashtable domainMap;
}

}
