/*
 * Lists the five video feature names accepted for annotation, each mapped to itself.
 * getDescription trims the key and passes the match, or "" for null or unknown keys, through the
 * context's GetMessage. getValues returns the keys sorted with the default comparer:
 * EXPLICIT_CONTENT_DETECTION, FEATURE_UNSPECIFIED, LABEL_DETECTION, SHOT_CHANGE_DETECTION,
 * SPEECH_TRANSCRIPTION. getValue reads a separate map that is filled lazily on first use.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence{public class gxdomainvideofeature
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainvideofeature ()
		{
			domain[(object)("FEATURE_UNSPECIFIED")] = "FEATURE_UNSPECIFIED";
			domain[(object)("LABEL_DETECTION")] = "LABEL_DETECTION";
			domain[(object)("SHOT_CHANGE_DETECTION")] = "SHOT_CHANGE_DETECTION";
			domain[(object)("EXPLICIT_CONTENT_DETECTION")] = "EXPLICIT_CONTENT_DETECTION";
			domain[(object)("SPEECH_TRANSCRIPTION")] = "SPEECH_TRANSCRIPTION";
		}

		public static string getDescription( IGxContext context ,
													   String key )
		{
			string trimmedKey = (key == null) ? "" : StringUtil.Trim( (string)key );
			return context.GetMessage( (string) (domain[(object)(trimmedKey)] ?? ""), "");
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		private static Hashtable domainMap;
		/// <summary>
		/// Synchronized so the lazy map is built once; the key is not trimmed, unknown keys give
		/// null and a null key makes the Hashtable throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(object)("FEATURE_UNSPECIFIED")] = "FEATURE_UNSPECIFIED";
				domainMap[(object)("LABEL_DETECTION")] = "LABEL_DETECTION";
				domainMap[(object)("SHOT_CHANGE_DETECTION")] = "SHOT_CHANGE_DETECTION";
				domainMap[(object)("EXPLICIT_CONTENT_DETECTION")] = "EXPLICIT_CONTENT_DETECTION";
				domainMap[(object)("SPEECH_TRANSCRIPTION")] = "SPEECH_TRANSCRIPTION";
			}
			return (string)domainMap[key];
		}
	}

}
