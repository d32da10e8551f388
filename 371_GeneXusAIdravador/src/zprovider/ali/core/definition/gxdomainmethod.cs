/*
 * Maps API method names to display text in a static table and offers a localized description per
 * key, the key list in sorted order, and a lazily built table mapping each key to itself. The keys
 * match the Name values that services.cs gives its API entries, so adding an API there means
 * adding its key here.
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
public class gxdomainmethod
{
	static Hashtable domain;

	static gxdomainmethod()
	{
      domain = new Hashtable();
      domain["CentralWord"] = "Central Word";
      domain["Detect"] = "Detect";
      domain["Emotion"] = "Emotion";
      domain["Entity"] = "Entity";
      domain["ImageMarking"] = "Image Marking";
      domain["StreamAccessToken"] = "Stream Access Token";
      domain["OcrGeneral"] = "Ocr General";
      domain["Scene"] = "Scene";
      domain["SentenceRecognition"] = "Sentence Recognition";
      domain["SpeechSynthesis"] = "Speech Synthesis";
      domain["Translate"] = "Translate";
      domain["VideoResults"] = "Video Results";
      domain["VideoAsyncScan"] = "Video Async Scan";
      domain["ImageScan"] = "Image Scan";
	}

	/// <summary>
	/// Example: " VideoAsyncScan " is trimmed to "VideoAsyncScan", looked up as "Video Async Scan"
	/// and passed to GetMessage. A null or unknown key gives "".
	/// </summary>
	public static string getDescription(IGxContext context, string key)
	{
		key = StringUtil.Trim(key ?? "");
		string val = (string)(domain[key] ?? "");
		return context.GetMessage(val, "");
	}

	/// <summary>
	/// Hashtable keys come in no fixed order, hence the sort. The list starts CentralWord, Detect,
	/// Emotion and ends Translate, VideoAsyncScan, VideoResults.
	/// </summary>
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
	/// Built once under the class lock on the first call. The key is used as given, so " Scene "
	/// returns null, as any unknown key does.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	public static string getValue(string key)
	{
		if (domainMap == null)
		{
			domainMap = new Hashtable();
			domainMap["CentralWord"] = "CentralWord";
			domainMap["Detect"] = "Detect";
			domainMap["Emotion"] = "Emotion";
			domainMap["Entity"] = "Entity";
			domainMap["ImageMarking"] = "ImageMarking";
			domainMap["StreamAccessToken"] = "StreamAccessToken";
			domainMap["OcrGeneral"] = "OcrGeneral";
			domainMap["Scene"] = "Scene";
			domainMap["SentenceRecognition"] = "SentenceRecognition";
			domainMap["SpeechSynthesis"] = "SpeechSynthesis";
			domainMap["Translate"] = "Translate";
			domainMap["VideoResults"] = "VideoResults";
			domainMap["VideoAsyncScan"] = "VideoAsyncScan";
			domainMap["ImageScan"] = "ImageScan";
		}
		return (string) domainMap[key];
	}

	static Hashtable domainMap;
}

}
