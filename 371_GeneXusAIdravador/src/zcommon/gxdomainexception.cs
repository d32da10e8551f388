/*
 * Catalog of error and info codes. getValue turns a symbolic name such as CLI_TEXT_EMPTY into a
 * code such as GXAI4001, getDescription turns that code into its message template through the
 * context's message lookup, and getValues lists every code in sorted order. The code table is
 * filled by the static constructor; the name table is built on the first getValue call under a
 * lock on the type. The two steps must be chained: passing a symbolic name straight to
 * getDescription finds no entry and yields an empty template.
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
    /// GeneXus.AI.dravador.zcommon.GxDomainException
    /// </summary>
	public class gxdomainexception
	{
		/// <summary>
		/// Code to message template; some templates carry %1..%3 placeholders for the caller to
		/// fill.
		/// </summary>
		static System.Collections.Hashtable domain;
		/// <summary>
		/// Symbolic name to code; null until getValue first runs.
		/// </summary>
		static System.Collections.Hashtable domainMap;

		static gxdomainexception()
		{
			domain = new System.Collections.Hashtable();
			// Leading digits follow the name prefixes in getValue: 1xxx for INF_, 4xxx for CLI_,
			// 5xxx for EXT_, and 6xxx for GXA_ and GXAI_.
			domain["GXAI4014"] = "Collection '%1' is empty";
			domain["GXAI4021"] = "Credentials are ambigous, username/password and key are both given.";
			domain["GXAI4000"] = "Credentials are missing";
			domain["GXAI4012"] = "File source is ambiguous, path and URL are both given";
			domain["GXAI4018"] = "File content or location is empty";
			domain["GXAI4008"] = "File format is not supported";
			domain["GXAI4006"] = "File path is empty";
			domain["GXAI4007"] = "File path does not exist";
			domain["GXAI4019"] = "File is unavailable";
			domain["GXAI4013"] = "File source is unspecified, path or URL must be given";
			domain["GXAI4010"] = "File upload failed";
			domain["GXAI4009"] = "File fetch from URL failed";
			domain["GXAI4002"] = "Language is empty";
			domain["GXAI4005"] = "Language has an incorrect format";
			domain["GXAI4003"] = "Source language is empty";
			domain["GXAI4004"] = "Target language is empty";
			domain["GXAI4015"] = "Recognition mode '%1' is unknown";
			domain["GXAI4011"] = "Model name '%1' is unknown";
			domain["GXAI4101"] = "Parameter '%1' is malformed";
			domain["GXAI4100"] = "Parameter '%1' is missing";
			domain["GXAI4016"] = "SSML has a wrong format";
			domain["GXAI4001"] = "Text is empty";
			domain["GXAI4022"] = "Text is too large";
			domain["GXAI4020"] = "URL has a wrong format";
			domain["GXAI4017"] = "Voice is unavailable";
			domain["GXAI5002"] = "Authentication failed during communication";
			domain["GXAI5001"] = "Authentication failed due to an invalid token";
			domain["GXAI5003"] = "Operation failed";
			domain["GXAI5000"] = "External provider raise an error";
			domain["GXAI6000"] = "Provider name is empty";
			// Placeholders are positional, so the third argument appears before the second in this
			// sentence.
			domain["GXAI6001"] = "Task '%1' is unavailable for %3 using %2";
			domain["GXAI1002"] = "Language is not set";
			domain["GXAI1001"] = "There is no processing";
			domain["GXAI1000"] = "There is no result";
			domain["GXAI4023"] = "Proxy is enabled but host/port is missing or malformed";
			domain["GXAI4024"] = "Model is missing or unavailable";
			domain["GXAI4025"] = "Model sample is empty";
			domain["GXAI6003"] = "An error has occurred";
			domain["GXAI6002"] = "Unhandled exception";
			domain["GXAI5100"] = "Deprecated";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// Trims the code and maps null to empty, so an unknown or null code gives an empty
			// template.
			string value = key==null?"":StringUtil.Trim( key);
			string msg = (string)domain[value]??"";
			return context.GetMessage(msg, "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string> ();
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			// Sorted with the default comparer, so GXAI1000 comes first and GXAI6003 last.
			keys.Sort();
			foreach(string key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// Locks the type so concurrent first calls build the map once. Names match exactly and
		/// case-sensitively, so CLI_LANG_TARGET_EMTPY must be passed as written; an unknown name
		/// returns null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap["CLI_COLLECTION_EMPTY"] = "GXAI4014";
				domainMap["CLI_CREDENTIAL_AMBIGOUS"] = "GXAI4021";
				domainMap["CLI_CREDENTIAL_MISSING"] = "GXAI4000";
				domainMap["CLI_FILE_AMBIGUOUS"] = "GXAI4012";
				domainMap["CLI_FILE_CONTENT_EMPTY"] = "GXAI4018";
				domainMap["CLI_FILE_FORMAT"] = "GXAI4008";
				domainMap["CLI_FILE_PATH_EMPTY"] = "GXAI4006";
				domainMap["CLI_FILE_PATH_NOT_EXIST"] = "GXAI4007";
				domainMap["CLI_FILE_UNAVAILABLE"] = "GXAI4019";
				domainMap["CLI_FILE_UNSPECIFIED"] = "GXAI4013";
				domainMap["CLI_FILE_UPLOAD_FAIL"] = "GXAI4010";
				domainMap["CLI_FILE_URL_FETCH"] = "GXAI4009";
				domainMap["CLI_LANG_EMPTY"] = "GXAI4002";
				domainMap["CLI_LANG_FORMAT"] = "GXAI4005";
				domainMap["CLI_LANG_SOURCE_EMPTY"] = "GXAI4003";
				domainMap["CLI_LANG_TARGET_EMTPY"] = "GXAI4004";
				domainMap["CLI_MODE_UNKNOWN"] = "GXAI4015";
				domainMap["CLI_MODEL_UNKNOWN"] = "GXAI4011";
				domainMap["CLI_PARM_MALFORMED"] = "GXAI4101";
				domainMap["CLI_PARM_MISSING"] = "GXAI4100";
				domainMap["CLI_SSML_FORMAT"] = "GXAI4016";
				domainMap["CLI_TEXT_EMPTY"] = "GXAI4001";
				domainMap["CLI_TEXT_LENGHT"] = "GXAI4022";
				domainMap["CLI_URL_FORMAT"] = "GXAI4020";
				domainMap["CLI_VOICE_UNAVAILABLE"] = "GXAI4017";
				domainMap["EXT_AUTH_CONN_FAIL"] = "GXAI5002";
				domainMap["EXT_AUTH_TOKEN_FAIL"] = "GXAI5001";
				domainMap["EXT_OPERATION_FAILED"] = "GXAI5003";
				domainMap["EXT_RAISE_ERROR"] = "GXAI5000";
				domainMap["GXA_PROVIDER_EMPTY"] = "GXAI6000";
				domainMap["GXA_TASK_UNAVAILABLE"] = "GXAI6001";
				domainMap["INF_LANG_NOT_SET"] = "GXAI1002";
				domainMap["INF_NO_PROCESSING"] = "GXAI1001";
				domainMap["INF_NO_RESULT"] = "GXAI1000";
				domainMap["CLI_PROXY_MALFORMED"] = "GXAI4023";
				domainMap["CLI_MODEL_UNAVAILABLE"] = "GXAI4024";
				domainMap["CLI_MODEL_SAMPLE_EMPTY"] = "GXAI4025";
				domainMap["GXA_RAISE_ERROR"] = "GXAI6003";
				domainMap["GXAI_UNHANDLED_EXCEPTION"] = "GXAI6002";
				domainMap["EXT_DEPRECATED"] = "GXAI5100";
			}
			return (string)domainMap[key];
		}
	}
} // end of namespace GeneXus.AI.dravador.zcommon
