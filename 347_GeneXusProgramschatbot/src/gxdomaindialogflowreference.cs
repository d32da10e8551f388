/*
 * Static lookup that maps service request templates to descriptions and maps names back to
 * templates. The templates carry %1, %2 and %3 markers that are stored as-is; this class does no
 * substitution. domain is filled in the static constructor and serves getDescription and the
 * sorted getValues. domainMap is filled lazily on the first getValue call and returns the raw
 * template for a name.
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
	public class gxdomaindialogflowreference
	{
		static gxdomaindialogflowreference( )
		{
			domain["https://dialogflow.googleapis.com/v2/projects/%1/agent/entityTypes/%2"] = "Update Entity Values";
			// This key is the same as the next line's key, so the later description overwrites
			// this one. As a result domain holds 13 entries, while getValue knows 14 names.
			domain["https://dialogflow.googleapis.com/v2/projects/%1/agent/entityTypes"] = "List Entities";
			domain["https://dialogflow.googleapis.com/v2/projects/%1/agent/entityTypes"] = "Create Entity Values";
			domain["KIND_MAP"] = "Kind";
			domain["AUTO_EXPANSION_MODE_UNSPECIFIED"] = "Auto Expansion";
			domain["https://dialogflow.googleapis.com/v2/projects/%1/agent/sessions/GXSession:detectIntent"] = "Detect Intent";
			domain["https://www.googleapis.com/oauth2/v4/token"] = "Refresh Token";
			domain["client_id=%1&client_secret=%2&refresh_token=%3&grant_type=refresh_token"] = "Refresh Token Query";
			domain["https://dialogflow.googleapis.com/v2/projects/%1/agent/intents?intentView=INTENT_VIEW_FULL&pageSize=1000"] = "List Intents";
			domain["https://dialogflow.googleapis.com/v2/"] = "Base API";
			domain["projects/%1/agent/sessions/%2/contexts/gxcontext"] = "Context Name";
			domain["https://www.googleapis.com/auth/cloud-platform"] = "Scope";
			domain["urn:ietf:params:oauth:grant-type:jwt-bearer"] = "Grant";
			domain["grant_type=%1&assertion=%2"] = "Access Token Query";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
											 string key )
		{
			string value;
			string trimmedKey = (key == null) ? "" : StringUtil.Trim(key);
			// Lookup is by the full template text after trimming. A null, blank or unmatched key
			// gives "".
			value = (string)(domain[trimmedKey]==null?"":domain[trimmedKey]);
			return value;
		}

		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			// ArrayList.Sort orders the keys with the default comparer, so the result order does
			// not follow the order of insertion.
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
			// Built once on first use, under a lock on the type. ListEntities and
			// CreateEntityValues return the same template, and a name that is not present returns
			// null.
			if ( domainMap == null )
			{
				domainMap = new System.Collections.Hashtable();
				domainMap["UpdateEntityValues"] = "https://dialogflow.googleapis.com/v2/projects/%1/agent/entityTypes/%2";
				domainMap["ListEntities"] = "https://dialogflow.googleapis.com/v2/projects/%1/agent/entityTypes";
				domainMap["CreateEntityValues"] = "https://dialogflow.googleapis.com/v2/projects/%1/agent/entityTypes";
				domainMap["Kind"] = "KIND_MAP";
				domainMap["AutoExpansion"] = "AUTO_EXPANSION_MODE_UNSPECIFIED";
				domainMap["DetectIntent"] = "https://dialogflow.googleapis.com/v2/projects/%1/agent/sessions/GXSession:detectIntent";
				domainMap["RefreshToken"] = "https://www.googleapis.com/oauth2/v4/token";
				domainMap["RefreshTokenQuery"] = "client_id=%1&client_secret=%2&refresh_token=%3&grant_type=refresh_token";
				domainMap["ListIntents"] = "https://dialogflow.googleapis.com/v2/projects/%1/agent/intents?intentView=INTENT_VIEW_FULL&pageSize=1000";
				domainMap["BaseAPI"] = "https://dialogflow.googleapis.com/v2/";
				domainMap["ContextName"] = "projects/%1/agent/sessions/%2/contexts/gxcontext";
				domainMap["Scope"] = "https://www.googleapis.com/auth/cloud-platform";
				domainMap["Grant"] = "urn:ietf:params:oauth:grant-type:jwt-bearer";
				domainMap["AccessTokenQuery"] = "grant_type=%1&assertion=%2";
			}
			return (string)(domainMap[key]) ;
		}

		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap ;
	}
}
