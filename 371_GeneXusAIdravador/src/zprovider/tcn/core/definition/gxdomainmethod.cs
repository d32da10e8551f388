/*
 * Holds a fixed set of eleven method keys with their display texts, behind the same three static
 * lookups as gxdomaincatalog. They are a description passed through context.GetMessage, the keys
 * in sorted order, and a map from each key to itself.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.core.definition
{
	public class gxdomainmethod
	{
		/// <summary>
		/// Maps each key to its human-readable text; the static constructor runs before any member
		/// is used, so the lookups never see it empty.
		/// </summary>
		private static Hashtable domain;
		private static Hashtable domainMap;
		static gxdomainmethod ()
		{
			domain = new Hashtable();
			domain["EmotionAnalysis"] = "Emotion Analysis";
			domain["FaceDetectionAndAnalysis"] = "Face Detection And Analysis";
			domain["GeneralPurposeOcr"] = "General Purpose Ocr";
			domain["LanguageRecognition"] = "Language Recognition";
			domain["MultiTagIdentification"] = "Multi Tag Identification";
			domain["ProperNoun"] = "Proper Noun";
			domain["ObjectRecognition"] = "Object Recognition";
			domain["SceneRecognition"] = "Scene Recognition";
			domain["SpeechRecognition"] = "Speech Recognition";
			domain["SpeechSyntesis"] = "Speech Syntesis";
			domain["TextTranslation"] = "Text Translation";
		}

		public static string getDescription( IGxContext context ,
                                           string key )
		{
			// Null or padded keys are normalised first, so "  ProperNoun " resolves to "Proper
			// Noun", while an unknown key such as "Foo" resolves to empty text.
			key = ( key == null ? "" : StringUtil.Trim( key) );
			string value;
			value = (string)(domain[key]==null?"":domain[key]) ;
			return  context.GetMessage( value , "");
		}

		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> keys;
			keys = new GxSimpleCollection<string>();
			ArrayList aux = new ArrayList(domain.Keys);
			// For these eleven keys the sorted result starts with EmotionAnalysis,
			// FaceDetectionAndAnalysis and GeneralPurposeOcr, and ends with TextTranslation.
			aux.Sort();
			foreach (string sKey in aux)
			{
				keys.Add(sKey);
			}
			return keys;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{
			// This identity map is built lazily under the type lock. A key outside the eleven
			// returns null, and the match is case-sensitive, so "speechsyntesis" in lower case
			// finds nothing.
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["EmotionAnalysis"] = "EmotionAnalysis";
				domainMap["FaceDetectionAndAnalysis"] = "FaceDetectionAndAnalysis";
				domainMap["GeneralPurposeOcr"] = "GeneralPurposeOcr";
				domainMap["LanguageRecognition"] = "LanguageRecognition";
				domainMap["MultiTagIdentification"] = "MultiTagIdentification";
				domainMap["ProperNoun"] = "ProperNoun";
				domainMap["ObjectRecognition"] = "ObjectRecognition";
				domainMap["SceneRecognition"] = "SceneRecognition";
				domainMap["SpeechRecognition"] = "SpeechRecognition";
				domainMap["SpeechSyntesis"] = "SpeechSyntesis";
				domainMap["TextTranslation"] = "TextTranslation";
			}
			return (string)domainMap[key];
		}

	}

}
