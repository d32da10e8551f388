/*
 * Static lookup for the service catalog domain. A label table, filled once by the static
 * constructor, maps each of ten catalog keys to a readable label. A second map, built on first
 * use, maps each key to itself. getDescription trims the key, finds its label and passes it
 * through context.GetMessage; getValues returns the keys sorted; getValue returns the stored value
 * for an exact key, or null.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ibm.core.definition
{
	public class gxdomaincatalog
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomaincatalog()
		{
			domain["VisualRecognition"] = "Visual Recognition";
			domain["SpeechToText"] = "Speech To Text";
			domain["TextToSpeech"] = "Text To Speech";
			domain["PersonalityInsights"] = "Personality Insights";
			domain["NaturalLanguageClassifier"] = "Natural Language Classifier";
			domain["LanguageTranslator"] = "Language Translator";
			domain["NaturalLanguageUnderstanding"] = "Natural Language Understanding";
			domain["Conversation"] = "Conversation";
			domain["Identity"] = "Identity";
			domain["ToneAnalyzer"] = "Tone Analyzer";
		}
		public static string getDescription(IGxContext context, string key)
		{
			 // A null key is treated as empty. A key with no label, such as "Unknown", gives an
			 // empty label, which is still passed to GetMessage.
			 string trimmedKey = (key == null) ? "" : StringUtil.Trim(key);
			 string value;
			 value =(string)( domain[trimmedKey]==null?"":domain[trimmedKey]);
			 return context.GetMessage(value, "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			// Hashtable key order is not defined, so the keys are copied and sorted with the
			// default comparer before being returned.
			ArrayList key=new ArrayList(domain.Keys);
			key.Sort();
			foreach(string entry in key)
			{
				value.Add(entry);
			}
			return value;
		}
		/// <summary>
		/// Synchronized, so two first callers cannot both build the map. The key is used exactly as
		/// given, without trimming.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap==null)
			{
				domainMap=new Hashtable();
				domainMap["VisualRecognition"] = "VisualRecognition";
				domainMap["SpeechToText"] = "SpeechToText";
				domainMap["TextToSpeech"] = "TextToSpeech";
				domainMap["PersonalityInsights"] = "PersonalityInsights";
				domainMap["NaturalLanguageClassifier"] = "NaturalLanguageClassifier";
				domainMap["LanguageTranslator"] = "LanguageTranslator";
				domainMap["NaturalLanguageUnderstanding"] = "NaturalLanguageUnderstanding";
				domainMap["Conversation"] = "Conversation";
				domainMap["Identity"] = "Identity";
				domainMap["ToneAnalyzer"] = "ToneAnalyzer";
			}
			return (string) domainMap[key];
		}

	}
}
