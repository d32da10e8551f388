/*
 * Static lookup between the assistant service's request templates and their descriptions. The
 * templates use %1 to %4 markers, which are left for callers to fill. The static constructor fills
 * domain with ten entries, and getDescription and the sorted getValues read it. getValue builds
 * the name-to-template map on its first call.
 */
using GeneXus;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
namespace GeneXus.Programs.chatbot
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Secure;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.Http;
	public class gxdomainwatsonreference
	{
		static gxdomainwatsonreference( )
		{
			domain["/v1/workspaces/%1/message?version=%2"] = "Send Message";
			domain["/v1/workspaces/%1/entities/%2/values?version=%3"] = "List Entity Values";
			domain["/v1/workspaces/%1/entities?version=%2"] = "Create Entity";
			domain["/v1/workspaces/%1/entities/%2?version=%3"] = "Send Entity Values";
			domain["/v1/workspaces/%1/entities/%2/values/%3/synonyms?version=%4"] = "List Value Synonyms";
			domain["/v1/workspaces/%1/intents/%2/examples?version=%3&export=true"] = "List Trigger Messages";
			// Unlike most entries, this one and the last are absolute addresses, and this one
			// carries a placeholder in its host part. The other entries are relative paths that
			// end in a version query.
			domain["https://api.%1.assistant.watson.cloud.ibm.com"] = "Base APIURL";
			domain["/v1/workspaces/%1/intents/%2/examples?version=%3"] = "Send Intent Triggers";
			domain["/v1/workspaces/%1/intents/%2/examples/%3?version=%4"] = "Delete Intent Triggers";
			domain["https://gateway.watsonplatform.net/conversation/api"] = "Service Credentials URLBase";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
											 string key )
		{
			string value;
			string trimmedKey = (key == null) ? "" : StringUtil.Trim(key);
			// The key is trimmed and null becomes the empty string; a template with no match gives
			// "".
			value = (string)(domain[trimmedKey]==null?"":domain[trimmedKey]);
			return value;
		}

		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			keys.Sort();
			foreach( string key in keys)
			{
				value.Add(key);
			}
			return value ;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			// The lock on the type makes the one-time build safe when first calls happen
			// concurrently. Names are matched exactly, and a miss returns null.
			if ( domainMap == null )
			{
				domainMap = new System.Collections.Hashtable();
				domainMap["SendMessage"] = "/v1/workspaces/%1/message?version=%2";
				domainMap["ListEntityValues"] = "/v1/workspaces/%1/entities/%2/values?version=%3";
				domainMap["CreateEntity"] = "/v1/workspaces/%1/entities?version=%2";
				domainMap["SendEntityValues"] = "/v1/workspaces/%1/entities/%2?version=%3";
				domainMap["ListValueSynonyms"] = "/v1/workspaces/%1/entities/%2/values/%3/synonyms?version=%4";
				domainMap["ListTriggerMessages"] = "/v1/workspaces/%1/intents/%2/examples?version=%3&export=true";
				domainMap["BaseAPIURL"] = "https://api.%1.assistant.watson.cloud.ibm.com";
				domainMap["SendIntentTriggers"] = "/v1/workspaces/%1/intents/%2/examples?version=%3";
				domainMap["DeleteIntentTriggers"] = "/v1/workspaces/%1/intents/%2/examples/%3?version=%4";
				domainMap["ServiceCredentialsURLBase"] = "https://gateway.watsonplatform.net/conversation/api";
			}
			return (string)(domainMap[key]) ;
		}

		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap ;
	}
}
