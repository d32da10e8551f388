/*
 * Static lookup for the sixteen operation names, built the same way as the catalog domain. A label
 * table is filled by the static constructor, and a value map is built on the first synchronized
 * getValue call. The names match the Name values that services assigns, plus GetProfile, which
 * services does not list.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ibm.core.definition
{
	public class gxdomainmethod
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomainmethod()
		{
			domain["SessionlessRecognize"] = "Sessionless Recognize";
			domain["GetModel"] = "Get Model";
			domain["ListModels"] = "List Models";
			domain["GetVoice"] = "Get Voice";
			domain["ListVoices"] = "List Voices";
			domain["Synthesis"] = "Synthesis";
			domain["Translate"] = "Translate";
			domain["IdentifyLanguage"] = "Identify Language";
			domain["Analyze"] = "Analyze";
			domain["IamToken"] = "Iam Token";
			domain["ClassifyImages"] = "Classify Images";
			domain["GetProfile"] = "Get Profile";
			domain["AnalyzeGeneral"] = "Analyze General";
			domain["CreateClassifier"] = "Create Classifier";
			domain["RetrieveClassifier"] = "Retrieve Classifier";
			domain["DeleteClassifier"] = "Delete Classifier";
		}
		public static string getDescription(IGxContext context, string key)
		{
			 // A null key counts as empty. An unknown key, for example "Foo", yields an empty
			 // label before the message lookup.
			 string trimmedKey = (key == null) ? "" : StringUtil.Trim(key);
			 string value;
			 value =(string)( domain[trimmedKey]==null?"":domain[trimmedKey]);
			 return context.GetMessage(value, "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			// The keys are copied out of the Hashtable and sorted, so the result order is stable,
			// for example "Analyze" before "AnalyzeGeneral".
			ArrayList key=new ArrayList(domain.Keys);
			key.Sort();
			foreach(string entry in key)
			{
				value.Add(entry);
			}
			return value;
		}
		/// <summary>
		/// The map is built under the type lock on first call and then reused. A key absent from it
		/// returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap==null)
			{
				domainMap=new Hashtable();
				domainMap["SessionlessRecognize"] = "SessionlessRecognize";
				domainMap["GetModel"] = "GetModel";
				domainMap["ListModels"] = "ListModels";
				domainMap["GetVoice"] = "GetVoice";
				domainMap["ListVoices"] = "ListVoices";
				// The one entry whose key differs from its value: "Synthesize" returns
				// "Synthesis", the name used in the label table and by services.
				domainMap["Synthesize"] = "Synthesis";
				domainMap["Translate"] = "Translate";
				domainMap["IdentifyLanguage"] = "IdentifyLanguage";
				domainMap["Analyze"] = "Analyze";
				domainMap["IamToken"] = "IamToken";
				domainMap["ClassifyImages"] = "ClassifyImages";
				domainMap["GetProfile"] = "GetProfile";
				domainMap["AnalyzeGeneral"] = "AnalyzeGeneral";
				domainMap["CreateClassifier"] = "CreateClassifier";
				domainMap["RetrieveClassifier"] = "RetrieveClassifier";
				domainMap["DeleteClassifier"] = "DeleteClassifier";
			}
			return (string) domainMap[key];
		}

	}
}
