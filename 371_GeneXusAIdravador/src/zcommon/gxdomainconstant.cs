/*
 * Holds a fixed catalog of named keys for caches, session flags and mapping prefixes, each paired
 * with a readable description. Both tables are static: domain is filled once by the static
 * constructor, while domainMap, which maps each key to itself, is built on the first getValue
 * call. getDescription resolves a key to its description through the context's message lookup, and
 * getValues lists all keys in sorted order.
 */
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zcommon 
{ 

    /// <summary>
    /// GeneXus.AI.dravador.zcommon.GxDomainConstant
    /// </summary>
	public class gxdomainconstant
	{
		/// <summary>
		/// Key to description text; only the static constructor writes it.
		/// </summary>
		static System.Collections.Hashtable domain;
		/// <summary>
		/// Key name to value, here identical; stays null until getValue first runs.
		/// </summary>
		static System.Collections.Hashtable domainMap;

		static gxdomainconstant()
		{
			domain = new System.Collections.Hashtable();
			domain["GXAI_AWS_CALLBACK_JOBS"] = "Cache which stores job-queue for processing async messages";
			domain["GXAI_AWS_CALLBACK_OBJECT"] = "Cache which stores callback-object for a given videoId in AWS";
			domain["GXAI_GCS_VIDEO_DEAMON_POLL"] = "Cache which handles video poll (enabling or disabling it)";
			domain["GXAI_GCS_VIDEO_POLL"] = "Cache which stores the queue of videos (by id) in the poll for Google";
			domain["GXAI_GENERAL"] = "Cache which stores general information (e.g. significant paths)";
			domain["GXAI_BRANELOR_LANGUAGE"] = "Cache which stores the language for processing (e.g. passing from Process to Analyze)";
			domain["GXAI_SAVE_AS"] = "Special property for save the response of a HTTP request into a file";
			domain["GXAI_TCN_OBJECT"] = "Preffix used on code-mapping for object detection with Tencent";
			domain["GXAI_TCN_SCENE"] = "Preffix used on code-mapping for scene detection with Tencent";
			domain["GXAI_TRACE"] = "Web-Session flag for enabling tracing mode (debuging)";
			domain["GXAI_BDU_VIDEO_POLL"] = "Cache which stores the queue of videos (by id) in the poll for Baidu";
			domain["GXAI_HTTP_PROXY"] = "Cache which stores Proxy settings for HTTP connection";
			domain["GXAI_SSML_BUFFER"] = "Cache which stores SSML buffer per user";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// A null key becomes empty and other keys lose surrounding blanks, so " GXAI_TRACE "
			// still finds its entry.
			string value = key==null?"":StringUtil.Trim( key);
			// Hashtable returns null for an unknown key, which becomes an empty message.
			string msg = (string)domain[value]??"";
			return context.GetMessage(msg, "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string> ();
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			// Sorting gives an alphabetical list instead of the Hashtable's hash order.
			keys.Sort();
			foreach(string key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// Synchronized locks the type, so concurrent first calls build domainMap only once;
		/// lookups are exact and case-sensitive, untrimmed, and return null for unknown keys.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap["GXAI_AWS_CALLBACK_JOBS"] = "GXAI_AWS_CALLBACK_JOBS";
				domainMap["GXAI_AWS_CALLBACK_OBJECT"] = "GXAI_AWS_CALLBACK_OBJECT";
				domainMap["GXAI_GCS_VIDEO_DEAMON_POLL"] = "GXAI_GCS_VIDEO_DEAMON_POLL";
				domainMap["GXAI_GCS_VIDEO_POLL"] = "GXAI_GCS_VIDEO_POLL";
				domainMap["GXAI_GENERAL"] = "GXAI_GENERAL";
				domainMap["GXAI_BRANELOR_LANGUAGE"] = "GXAI_BRANELOR_LANGUAGE";
				domainMap["GXAI_SAVE_AS"] = "GXAI_SAVE_AS";
				domainMap["GXAI_TCN_OBJECT"] = "GXAI_TCN_OBJECT";
				domainMap["GXAI_TCN_SCENE"] = "GXAI_TCN_SCENE";
				domainMap["GXAI_TRACE"] = "GXAI_TRACE";
				domainMap["GXAI_BDU_VIDEO_POLL"] = "GXAI_BDU_VIDEO_POLL";
				domainMap["GXAI_HTTP_PROXY"] = "GXAI_HTTP_PROXY";
				domainMap["GXAI_SSML_BUFFER"] = "GXAI_SSML_BUFFER";
			}
			return (string)domainMap[key];
		}
	}
} // end of namespace GeneXus.AI.dravador.zcommon
