/*
 * Catalog domain: maps each of the nine catalog keys used by getbaseurl and services to a display
 * text. getDescription trims the key, looks it up (an unknown or null key gives ""), and passes
 * the text through context.GetMessage. getValues returns the keys sorted. getValue builds a second
 * table the first time it is called and returns the key itself when it is known and null
 * otherwise; the Synchronized attribute keeps that first-time build to one thread.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.AI.dravador.zprovider.gcs.core.definition{
	public class gxdomaincatalog
	{
		private static Hashtable domain = new Hashtable()
		{
				{"TextToSpeech", "Text To Speech"},
				{"SpeechToText", "Speech To Text"},
				{"Translation", "Translation"},
				{"NaturalLanguage", "Natural Language"},
				{"Vision", "Vision"},
				{"VideoIntelligence", "Video Intelligence"},
				{"OAuth2", "OAuth2"},
				{"AutoML", "Auto ML"},
				{"IAM", "IAM"}
		};

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			string keyValue = "";
			if (key != null ) keyValue = StringUtil.Trim(key);

			// A missing key gives null from the Hashtable, which is turned into "". For example, "
			// AutoML " is trimmed to "AutoML" and yields "Auto ML".
			string value = (string)((domain[(object)keyValue] == null) ? "" : domain[(object)keyValue]);
			return (context.GetMessage(value, ""));
		}
		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> gxdcs = new GxSimpleCollection<string>();
			ArrayList keys = new ArrayList(domain.Keys);
			// The keys are sorted because Hashtable enumeration order is not defined; sorting
			// makes the returned list stable.
			keys.Sort();
			foreach (string key in keys)
			{
				gxdcs.Add(key);
			}
			return gxdcs;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["TextToSpeech"] = "TextToSpeech";
				domainMap["SpeechToText"] = "SpeechToText";
				domainMap["Translation"] = "Translation";
				domainMap["NaturalLanguage"] = "NaturalLanguage";
				domainMap["Vision"] = "Vision";
				domainMap["VideoIntelligence"] = "VideoIntelligence";
				domainMap["OAuth2"] = "OAuth2";
				domainMap["AutoML"] = "AutoML";
				domainMap["IAM"] = "IAM";
			}
			// Unlike getDescription, this does no trimming, so " IAM " returns null.
			return (string)domainMap[key];
		}

		
		private static Hashtable domainMap;
	}

}
