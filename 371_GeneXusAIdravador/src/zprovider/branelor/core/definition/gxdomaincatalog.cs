/*
 * Defines a fixed enumeration of 13 service catalog keys. A static table, filled once in the
 * static constructor, maps each key to a display label. getDescription returns the label passed
 * through the context's GetMessage, getValues lists the keys in sorted order, and getValue returns
 * the key itself or null, which makes it a membership check.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;

namespace GeneXus.AI.dravador.zprovider.branelor.core.definition
{
	public class gxdomaincatalog
	{
		private static Hashtable domain;
		static gxdomaincatalog()
		{
			domain = new Hashtable();
			domain["SecurityTokenService"] = "Security Token Service" ;
			domain["ContentModerator"] = "Content Moderator" ;
			domain["CustomDecision"] = "Custom Decision" ;
			domain["CustomSpeech"] = "Custom Speech" ;
			domain["CustomVision"] = "Custom Vision" ;
			domain["Vision"] = "Vision" ;
			domain["Face"] = "Face" ;
			domain["Speech"] = "Speech" ;
			domain["SpellCheck"] = "Spell Check" ;
			domain["TextAnalytics"] = "Text Analytics" ;
			domain["TranslatorSpeech"] = "Translator Speech" ;
			domain["TranslatorText"] = "Translator Text" ;
			domain["VideoIndexer"] = "Video Indexer" ;
		}

		/// <summary>
		/// Trims the key first, so " Face " finds "Face"; a null or unknown key passes "" to
		/// GetMessage.
		/// </summary>
		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			string key1;
			key1 = (key==null) ? "" : StringUtil.Trim( key);
			string value = (domain[key1]==null) ? "" : (String)domain[key1];
			return context.GetMessage( value, "");
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			// Builds a new list on each call, sorted with the default string comparer, e.g.
			// ContentModerator, CustomDecision, CustomSpeech, CustomVision, Face.
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// Built lazily on first call; Synchronized on a static method locks on the type, so two
		/// first calls cannot both fill it.
		/// </summary>
		private static Hashtable domainMap;
		[MethodImplAttribute(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if(domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["SecurityTokenService"] = "SecurityTokenService";
				domainMap["ContentModerator"] = "ContentModerator";
				domainMap["CustomDecision"] = "CustomDecision";
				domainMap["CustomSpeech"] = "CustomSpeech";
				domainMap["CustomVision"] = "CustomVision";
				domainMap["Vision"] = "Vision";
				domainMap["Face"] = "Face";
				domainMap["Speech"] = "Speech";
				domainMap["SpellCheck"] = "SpellCheck";
				domainMap["TextAnalytics"] = "TextAnalytics";
				domainMap["TranslatorSpeech"] = "TranslatorSpeech";
				domainMap["TranslatorText"] = "TranslatorText";
				domainMap["VideoIndexer"] = "VideoIndexer";
			}
			// The key is not trimmed and matching is case-sensitive, so "face" or " Face" returns
			// null; a null key makes the Hashtable throw ArgumentNullException.
			return (string) domainMap[key];
		}

	}

}
