/*
 * Holds a fixed set of six catalog keys with their display texts and offers three static lookups.
 * One gives a description for a key through the context's message lookup, one gives the keys in
 * sorted order, and one maps each key to itself.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.core.definition
{
	public class gxdomaincatalog
	{
		/// <summary>
		/// Maps each key to its display text; the static constructor fills it once, and afterwards
		/// it is only read.
		/// </summary>
		private static Hashtable domain;
		private static Hashtable domainMap;
		static gxdomaincatalog ()
		{
			domain = new Hashtable();
			domain["ArtificialAudioIntelligence"] = "Artificial Audio Intelligence";
			domain["FaceRecognition"] = "Face Recognition";
			domain["ImageRecognition"] = "Image Recognition";
			domain["Vision"] = "Vision";
			domain["NaturalLanguageProcessing"] = "Natural Language Processing";
			domain["Ocr"] = "Ocr";
		}

		public static string getDescription( IGxContext context ,
                                           string key )
		{
			// A null key becomes empty and surrounding blanks are dropped, so " Ocr " finds "Ocr";
			// an unknown key yields empty text before the message lookup.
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
			// Hashtable key order is unspecified, so sorting gives callers a repeatable order.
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
			// The map is built on the first call. Because the Synchronized attribute locks the
			// type, two first calls cannot both build it. A key that is not present returns null,
			// and the key is not trimmed here.
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["ArtificialAudioIntelligence"] = "ArtificialAudioIntelligence";
				domainMap["FaceRecognition"] = "FaceRecognition";
				domainMap["ImageRecognition"] = "ImageRecognition";
				domainMap["Vision"] = "Vision";
				domainMap["NaturalLanguageProcessing"] = "NaturalLanguageProcessing";
				domainMap["Ocr"] = "Ocr";
			}
			return (string)domainMap[key];
		}

	}

}
