/*
 * Defines the 26 AWS operation names this provider exposes, each with a readable description. The
 * domain table maps an operation key to its description, mostly the key split into words
 * (TerminateJob to "Terminate Job"), though CreateTopic, DeleteRole, GetRole and Suscribe keep the
 * key unchanged. getDescription and getValues read that table. getValue reads a separate table,
 * built on first use, that maps each key to itself, so it returns the key and never the spaced
 * text.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Mime;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.core.definition
{
	public class gxdomainmethod
	{
		/// <summary>
		/// The keys here match the Name values that the services procedure assigns, since both
		/// lists cover the same 26 operations; a key added to only one list will not appear in the
		/// other.
		/// </summary>
		private readonly static Hashtable domain = new Hashtable()
		{ {(Object)("TerminateJob"), (Object)("Terminate Job")}, {(Object)("CreateRole"), (Object)("Create Role")}, {(Object)("CreateTopic"), (Object)("CreateTopic")}, {(Object)("DeleteRole"), (Object)("DeleteRole")}, {(Object)("DeleteTranscriptionJob"), (Object)("Delete Transcription Job")}, {(Object)("DetectDominantLanguage"), (Object)("Detect Dominant Language")}, {(Object)("DetectEntities"), (Object)("Detect Entities")}, {(Object)("DetectFaces"), (Object)("Detect Faces")}, {(Object)("DetectKeyPhrases"), (Object)("Detect Key Phrases")}, {(Object)("DetectLabels"), (Object)("Detect Labels")}, {(Object)("DetectModerationLabels"), (Object)("Detect Moderation Labels")}, {(Object)("DetectSentiment"), (Object)("Detect Sentiment")}, {(Object)("DetectSyntax"), (Object)("Detect Syntax")}, {(Object)("DetectText"), (Object)("Detect Text")}, {(Object)("GetContentModeration"), (Object)("Get Content Moderation")}, {(Object)("GetFaceDetection"), (Object)("Get Face Detection")}, {(Object)("GetLabelDetection"), (Object)("Get Label Detection")}, {(Object)("GetRole"), (Object)("GetRole")}, {(Object)("GetTranscriptionJob"), (Object)("Get Transcription Job")}, {(Object)("StartContentModeration"), (Object)("Start Content Moderation")}, {(Object)("StartFaceDetection"), (Object)("Start Face Detection")}, {(Object)("StartLabelDetection"), (Object)("Start Label Detection")}, {(Object)("StartTranscriptionJob"), (Object)("Start Transcription Job")}, {(Object)("Suscribe"), (Object)("Suscribe")}, {(Object)("SynthesizeSpeech"), (Object)("Synthesize Speech")}, {(Object)("TranslateText"), (Object)("Translate Text")}  };

		public static String getDescription( GeneXus.Application.IGxContext context ,
		                                     String key )
		{
			// A null key becomes "", and surrounding spaces are dropped, so " DetectText " finds
			// "Detect Text". An unknown key yields "" before GetMessage is called.
			string keyValue = key==null ? "" : StringUtil.Trim( key);
			String value = (String)(domain[keyValue]==null?"":domain[keyValue]);
			return context.GetMessage( value, "");
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			// Sorting a copy of the keys gives a fixed alphabetical order, since Hashtable
			// enumeration order is not defined; for example, CreateRole comes before CreateTopic
			// and DeleteRole.
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (String key in keys)
				value.Add(key);

			return value;
		}

		static Hashtable domainMap;
		/// <summary>
		/// Synchronized makes the null check and the table fill one locked step, so concurrent
		/// first calls build domainMap only once.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(Object)("TerminateJob")] = (Object)("TerminateJob");
				domainMap[(Object)("CreateRole")] = (Object)("CreateRole");
				domainMap[(Object)("CreateTopic")] = (Object)("CreateTopic");
				domainMap[(Object)("DeleteRole")] = (Object)("DeleteRole");
				domainMap[(Object)("DeleteTranscriptionJob")] = (Object)("DeleteTranscriptionJob");
				domainMap[(Object)("DetectDominantLanguage")] = (Object)("DetectDominantLanguage");
				domainMap[(Object)("DetectEntities")] = (Object)("DetectEntities");
				domainMap[(Object)("DetectFaces")] = (Object)("DetectFaces");
				domainMap[(Object)("DetectKeyPhrases")] = (Object)("DetectKeyPhrases");
				domainMap[(Object)("DetectLabels")] = (Object)("DetectLabels");
				domainMap[(Object)("DetectModerationLabels")] = (Object)("DetectModerationLabels");
				domainMap[(Object)("DetectSentiment")] = (Object)("DetectSentiment");
				domainMap[(Object)("DetectSyntax")] = (Object)("DetectSyntax");
				domainMap[(Object)("DetectText")] = (Object)("DetectText");
				domainMap[(Object)("GetContentModeration")] = (Object)("GetContentModeration");
				domainMap[(Object)("GetFaceDetection")] = (Object)("GetFaceDetection");
				domainMap[(Object)("GetLabelDetection")] = (Object)("GetLabelDetection");
				domainMap[(Object)("GetRole")] = (Object)("GetRole");
				domainMap[(Object)("GetTranscriptionJob")] = (Object)("GetTranscriptionJob");
				domainMap[(Object)("StartContentModeration")] = (Object)("StartContentModeration");
				domainMap[(Object)("StartFaceDetection")] = (Object)("StartFaceDetection");
				domainMap[(Object)("StartLabelDetection")] = (Object)("StartLabelDetection");
				domainMap[(Object)("StartTranscriptionJob")] = (Object)("StartTranscriptionJob");
				domainMap[(Object)("Suscribe")] = (Object)("Suscribe");
				domainMap[(Object)("SynthesizeSpeech")] = (Object)("SynthesizeSpeech");
				domainMap[(Object)("TranslateText")] = (Object)("TranslateText");
			}
			// The key is used as given, with no trimming and a case-sensitive match, so
			// "detecttext" or an unlisted key returns null.
			return (String)(domainMap[key]);
		}

	}

}
