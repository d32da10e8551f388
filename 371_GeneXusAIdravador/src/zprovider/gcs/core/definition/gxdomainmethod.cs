/*
 * Method domain: maps the 25 distinct API names used in services' list to display texts.
 * "Annotate" appears once here even though three catalogs use it, so this domain identifies only a
 * name, not a catalog plus name. getDescription, getValues and getValue behave as in
 * gxdomaincatalog: a trimmed lookup through GetMessage, sorted keys, and a lazily built identity
 * map that returns null for unknown keys.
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
	public class gxdomainmethod
	{
		/// <summary>
		/// Keys must match the Name strings set in services exactly; the values are only display
		/// texts, for example "ModelEvaluationGet" gives "Model Evaluation Get".
		/// </summary>
		private static Hashtable domain = new Hashtable()
		{
				{"Token", "Token"},
				{"Synthesize", "Synthesize"},
				{"Recognize", "Recognize"},
				{"Annotate", "Annotate"},
				{"ClassifyText", "Classify Text"},
				{"Translate", "Translate"},
				{"Detect", "Detect"},
				{"OperationsGet", "Operations Get"},
				{"ModelPredict", "Model Predict"},
				{"GenerateAccessToken", "Generate Access Token"},
				{"DatasetCreate", "Dataset Create"},
				{"DatasetImportData", "Dataset Import Data"},
				{"OperationGet", "Operation Get"},
				{"OperationDelete", "Operation Delete"},
				{"ModelCreate", "Model Create"},
				{"ModelDelete", "Model Delete"},
				{"ModelDeploy", "Model Deploy"},
				{"ModelUndeploy", "Model Undeploy"},
				{"DatasetDelete", "Dataset Delete"},
				{"ModelGet", "Model Get"},
				{"ModelEvaluationGet", "Model Evaluation Get"},
				{"DatasetGet", "Dataset Get"},
				{"AnnotationSpecGet", "Annotation Spec Get"},
				{"LongRunningRecognize", "Long Running Recognize"},
				{"GetSpeechOperation", "Get Speech Operation"}
		};

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			string keyValue = "";
			if (key != null ) keyValue = StringUtil.Trim(key);

			// For example, " ClassifyText " is trimmed to "ClassifyText", becomes "Classify Text",
			// and is then passed through GetMessage; "classifytext" is not a stored key, so it
			// gives "" before GetMessage.
			string value = (string)((domain[(object)keyValue] == null) ? "" : domain[(object)keyValue]);
			return (context.GetMessage(value, ""));
		}
		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> gxdcs = new GxSimpleCollection<string>();
			ArrayList keys = new ArrayList(domain.Keys);
			// The Hashtable has no defined order, so the keys are sorted to give a repeatable
			// list; "Annotate" sorts before "AnnotationSpecGet" because 'e' precedes 'i' at the
			// first difference.
			keys.Sort();
			foreach (string key in keys)
			{
				gxdcs.Add(key);
			}
			return gxdcs;
		}
		/// <summary>
		/// Synchronized locks the whole method, so two first calls can't both build domainMap at
		/// once; every later call also takes the lock, even when it only reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			// The map is built once, on the first call, and reused after that; it has the same 25
			// keys as domain, each mapped to itself.
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Token"] = "Token";
				domainMap["Synthesize"] = "Synthesize";
				domainMap["Recognize"] = "Recognize";
				domainMap["Annotate"] = "Annotate";
				domainMap["ClassifyText"] = "ClassifyText";
				domainMap["Translate"] = "Translate";
				domainMap["Detect"] = "Detect";
				domainMap["OperationsGet"] = "OperationsGet";
				domainMap["ModelPredict"] = "ModelPredict";
				domainMap["GenerateAccessToken"] = "GenerateAccessToken";
				domainMap["DatasetCreate"] = "DatasetCreate";
				domainMap["DatasetImportData"] = "DatasetImportData";
				domainMap["OperationGet"] = "OperationGet";
				domainMap["OperationDelete"] = "OperationDelete";
				domainMap["ModelCreate"] = "ModelCreate";
				domainMap["ModelDelete"] = "ModelDelete";
				domainMap["ModelDeploy"] = "ModelDeploy";
				domainMap["ModelUndeploy"] = "ModelUndeploy";
				domainMap["DatasetDelete"] = "DatasetDelete";
				domainMap["ModelGet"] = "ModelGet";
				domainMap["ModelEvaluationGet"] = "ModelEvaluationGet";
				domainMap["DatasetGet"] = "DatasetGet";
				domainMap["AnnotationSpecGet"] = "AnnotationSpecGet";
				domainMap["LongRunningRecognize"] = "LongRunningRecognize";
				domainMap["GetSpeechOperation"] = "GetSpeechOperation";
			}
			// The key is used as given, untrimmed; an unknown key returns null here, not "".
			return (string)domainMap[key];
		}

		
		private static Hashtable domainMap;
	}

}
