/*
 * Defines a fixed enumeration of 48 operation keys used across the service catalogs. The static
 * constructor fills a table that maps each key to a spaced display label, e.g. "KeyPhrases" to
 * "Key Phrases" and "IssueTokenWestUs" to "Issue Token West Us". getDescription returns that label
 * through the context's GetMessage, getValues returns the keys sorted, and getValue returns the
 * key unchanged when it is known and null otherwise. The domain and domainMap tables hold the same
 * 48 keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;

namespace GeneXus.AI.dravador.zprovider.branelor.core.definition
{
	public class gxdomainmethod
	{
		/// <summary>
		/// Filled once in the static constructor before any static method runs, and only read
		/// afterwards.
		/// </summary>
		private static Hashtable domain;
		static gxdomainmethod()
		{
			domain = new Hashtable();
			domain["IssueToken"] = "Issue Token" ;
			domain["IssueTokenWestUs"] = "Issue Token West Us" ;
			domain["GetAccountAccessToken"] = "Get Account Access Token" ;
			domain["VoiceSynthesize"] = "Voice Synthesize" ;
			domain["VoiceRecognize"] = "Voice Recognize" ;
			domain["VoiceRecognizeAlternative"] = "Voice Recognize Alternative" ;
			domain["CreatePersonGroup"] = "Create Person Group" ;
			domain["CreatePerson"] = "Create Person" ;
			domain["AddPersonFace"] = "Add Person Face" ;
			domain["Identify"] = "Identify" ;
			domain["ListPersonGroup"] = "List Person Group" ;
			domain["Detect"] = "Detect" ;
			domain["ListPersons"] = "List Persons" ;
			domain["DescribeImage"] = "Describe Image" ;
			domain["AnalyzeImage"] = "Analyze Image" ;
			domain["OCR"] = "OCR" ;
			domain["RecognizeDomainSpecific"] = "Recognize Domain Specific" ;
			domain["Predict"] = "Predict" ;
			domain["RecognizeAlternative"] = "Recognize Alternative" ;
			domain["Upload"] = "Upload" ;
			domain["GetVideoIndex"] = "Get Video Index" ;
			domain["Translate"] = "Translate" ;
			domain["DetectLanguage"] = "Detect Language" ;
			domain["Entities"] = "Entities" ;
			domain["Sentiment"] = "Sentiment" ;
			domain["SpellCheck"] = "Spell Check" ;
			domain["Ranking"] = "Ranking" ;
			domain["Reward"] = "Reward" ;
			domain["Evaluate"] = "Evaluate" ;
			domain["FindFaces"] = "Find Faces" ;
			domain["TextScreen"] = "Text Screen" ;
			domain["Translator"] = "Translator" ;
			domain["KeyPhrases"] = "Key Phrases" ;
			domain["GetThumbnail"] = "Get Thumbnail" ;
			domain["Delete"] = "Delete" ;
			domain["CreateImages"] = "Create Images" ;
			domain["CreateProject"] = "Create Project" ;
			domain["TrainProject"] = "Train Project" ;
			domain["CreateTag"] = "Create Tag" ;
			domain["GetIteration"] = "Get Iteration" ;
			domain["DeleteProject"] = "Delete Project" ;
			domain["PublishIteration"] = "Publish Iteration" ;
			domain["GetIterationPerformance"] = "Get Iteration Performance" ;
			domain["UnpublishIteration"] = "Unpublish Iteration" ;
			domain["GetIterations"] = "Get Iterations" ;
			domain["GetDomains"] = "Get Domains" ;
			domain["QuickTestImage"] = "Quick Test Image" ;
			domain["AssociateImageFeature"] = "Associate Image Feature" ;
		}

		/// <summary>
		/// A null key becomes "" and other keys are trimmed, so " OCR " finds "OCR" and yields
		/// "OCR"; a null or unknown key passes an empty string to GetMessage.
		/// </summary>
		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			string key1;
			key1 = (key==null) ? "" : StringUtil.Trim( key);
			// Hashtable returns null for a missing key, which is turned into "" here instead of
			// causing a cast failure.
			string value = (domain[key1]==null) ? "" : (String)domain[key1];
			return context.GetMessage( value, "");
		}

		public static GxSimpleCollection<String> getValues()
		{
			// Each call returns a new collection, so callers can change it without affecting the
			// table.
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			// Sorting uses the default string comparer, so the list starts AddPersonFace,
			// AnalyzeImage, AssociateImageFeature, while the table's insertion order is lost.
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// Filled lazily on first use, unlike domain, which is filled in the static constructor.
		/// </summary>
		private static Hashtable domainMap;
		/// <summary>
		/// Synchronized on a static method locks on the type for every call, including the lookups
		/// after the table is built.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if(domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["IssueToken"] = "IssueToken";
				domainMap["IssueTokenWestUs"] = "IssueTokenWestUs";
				domainMap["GetAccountAccessToken"] = "GetAccountAccessToken";
				domainMap["VoiceSynthesize"] = "VoiceSynthesize";
				domainMap["VoiceRecognize"] = "VoiceRecognize";
				domainMap["VoiceRecognizeAlternative"] = "VoiceRecognizeAlternative";
				domainMap["CreatePersonGroup"] = "CreatePersonGroup";
				domainMap["CreatePerson"] = "CreatePerson";
				domainMap["AddPersonFace"] = "AddPersonFace";
				domainMap["Identify"] = "Identify";
				domainMap["ListPersonGroup"] = "ListPersonGroup";
				domainMap["Detect"] = "Detect";
				domainMap["ListPersons"] = "ListPersons";
				domainMap["DescribeImage"] = "DescribeImage";
				domainMap["AnalyzeImage"] = "AnalyzeImage";
				domainMap["OCR"] = "OCR";
				domainMap["RecognizeDomainSpecific"] = "RecognizeDomainSpecific";
				domainMap["Predict"] = "Predict";
				domainMap["RecognizeAlternative"] = "RecognizeAlternative";
				domainMap["Upload"] = "Upload";
				domainMap["GetVideoIndex"] = "GetVideoIndex";
				domainMap["Translate"] = "Translate";
				domainMap["DetectLanguage"] = "DetectLanguage";
				domainMap["Entities"] = "Entities";
				domainMap["Sentiment"] = "Sentiment";
				domainMap["SpellCheck"] = "SpellCheck";
				domainMap["Ranking"] = "Ranking";
				domainMap["Reward"] = "Reward";
				domainMap["Evaluate"] = "Evaluate";
				domainMap["FindFaces"] = "FindFaces";
				domainMap["TextScreen"] = "TextScreen";
				domainMap["Translator"] = "Translator";
				domainMap["KeyPhrases"] = "KeyPhrases";
				domainMap["GetThumbnail"] = "GetThumbnail";
				domainMap["Delete"] = "Delete";
				domainMap["CreateImages"] = "CreateImages";
				domainMap["CreateProject"] = "CreateProject";
				domainMap["TrainProject"] = "TrainProject";
				domainMap["CreateTag"] = "CreateTag";
				domainMap["GetIteration"] = "GetIteration";
				domainMap["DeleteProject"] = "DeleteProject";
				domainMap["PublishIteration"] = "PublishIteration";
				domainMap["GetIterationPerformance"] = "GetIterationPerformance";
				domainMap["UnpublishIteration"] = "UnpublishIteration";
				domainMap["GetIterations"] = "GetIterations";
				domainMap["GetDomains"] = "GetDomains";
				domainMap["QuickTestImage"] = "QuickTestImage";
				domainMap["AssociateImageFeature"] = "AssociateImageFeature";
			}
			// The lookup is exact and case-sensitive with no trimming: "OCR" returns "OCR", while
			// "ocr" or "OCR " returns null. A null key makes the Hashtable throw
			// ArgumentNullException.
			return (string) domainMap[key];
		}

	}

}
