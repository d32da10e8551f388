/*
 * Holds configuration key patterns, cache entry names and log topic strings for the chatbot code.
 * These include "Chatbot:%1:..." patterns for settings such as provider, credentials, region and
 * language code, bare names like "AccessToken" described as cache entries, and the "Chatbot
 * Generator" topics. The static constructor builds domain (literal to description), which
 * getDescription and getValues serve. getValue fills domainMap (name to literal) on its first
 * call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.XML;
namespace GeneXus.Programs.chatbot {
   public class gxdomaininternalhelpers
   {
      /// <summary>
      /// Some keys share a tail but remain separate exact entries. For example,
      /// "Chatbot:%1:AccessToken" is described as "Chatbot Access Token" and "AccessToken" as
      /// "Access Token".
      /// </summary>
      private static Hashtable domain;
      /// <summary>
      /// Names here do not always equal descriptions with the spaces removed. The name
      /// "ChatbotExpirationDateTime" maps to "Chatbot:%1:ExpectedExpirationDateTime", and the entry
      /// described as "Access Token" is reached with the name "CacheAccessToken".
      /// </summary>
      private static Hashtable domainMap;
      static gxdomaininternalhelpers ()
      {
         domain = new Hashtable();
         domain["Chatbot Generator"] = "Log Topic";
         domain["GXCF_"] = "Config Prefix";
         domain["Chatbot.config"] = "Config Suffix";
         // Stored whole as its own entry; nothing here builds it from the "GXCF_" prefix and
         // "Chatbot.config" suffix above.
         domain["GXCF_Chatbots.config"] = "Config Path";
         domain["Chatbot:%1:Provider"] = "Config Provider";
         domain["Chatbot:%1:user"] = "Chatbot User";
         domain["Chatbot:%1:password"] = "Chatbot Password";
         domain["Chatbot:%1:workspaceId"] = "Chatbot Workspace Id";
         domain["Chatbot:%1:apiKey"] = "Chatbot Api Key";
         domain["Chatbot:%1:authenticationType"] = "Chatbot Authentication Type";
         domain["Chatbot:%1:region"] = "Chatbot Region";
         domain["apiKey"] = "Api Key";
         domain["Chatbot:%1:AccessToken"] = "Chatbot Access Token";
         domain["Chatbot:%1:ClientId"] = "Chatbot Client Id";
         domain["Chatbot:%1:ClientSecret"] = "Chatbot Client Secret";
         domain["Chatbot:%1:ExpectedExpirationDateTime"] = "Chatbot Expiration Date Time";
         domain["Chatbot:%1:GoogleCloudProject"] = "Chatbot Google Cloud Project";
         domain["Chatbot:%1:RefreshToken"] = "Chatbot Refresh Token";
         domain["AccessToken"] = "Access Token";
         domain["ClientId"] = "Cache Client Id";
         domain["ClientSecret"] = "Cache Client Secret";
         domain["ExpectedExpirationDateTime"] = "Cache Expiration Date Time";
         domain["GoogleCloudProject"] = "Cache Google Cloud Project";
         domain["RefreshToken"] = "Cache Refresh Token";
         domain["Chatbot:%1:LanguageCode"] = "Chatbot Language Code";
         domain["Chatbot Generator - Entities"] = "Log Entities Topic";
         domain["Chatbot Generator - Flows"] = "Log Flows Topic";
         domain["Chatbot:%1:IncludeExpectHeader"] = "Chatbot Include Expect Header";
         domain["Chatbot Generator - Command Based"] = "Log Command Based Topic";
         domain["Chatbot:%1:CustomChatbotDefinition"] = "Chatbot Custom Chatbot Definition";
         // Described as "Service Account JSON" and named "ServiceAccountJSON" in getValue, without
         // the "Chatbot" lead that the other "Chatbot:%1:" entries carry in both tables.
         domain["Chatbot:%1:ServiceAccountJSON"] = "Service Account JSON";
         domain["scope"] = "Scope";
         domain["file:/"] = "File Protocol";
         domain["Chatbot:%1:DynamicChatbotDefinition"] = "Chatbot Dynamic Chatbot Definition";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // A null key becomes "" and blanks are trimmed, so "scope " gives "Scope". Passing
         // "Scope" gives "" because that is a description, not a stored literal.
         key = (key==null)?"":StringUtil.Trim( key);
         string value = (string)(domain[key] == null ? "" : domain[key]);
         return value;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string>  gxcolvalues = new GxSimpleCollection<string> ();
         ArrayList keyList = new ArrayList(domain.Keys);
         // The order follows the current culture's string comparison, so it can differ between
         // cultures.
         keyList.Sort();
         foreach (string key in keyList)
         {
            gxcolvalues.Add(key);
         }
         return gxcolvalues;
      }

      /// <summary>
      /// Holding the type lock on every call keeps the lazy fill single, at the cost of serializing
      /// all lookups.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         // Fills the table only while it is still null. Every later call reuses the same instance.
         if (domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["LogTopic"] = "Chatbot Generator";
            domainMap["ConfigPrefix"] = "GXCF_";
            domainMap["ConfigSuffix"] = "Chatbot.config";
            domainMap["ConfigPath"] = "GXCF_Chatbots.config";
            domainMap["ConfigProvider"] = "Chatbot:%1:Provider";
            domainMap["ChatbotUser"] = "Chatbot:%1:user";
            domainMap["ChatbotPassword"] = "Chatbot:%1:password";
            domainMap["ChatbotWorkspaceId"] = "Chatbot:%1:workspaceId";
            domainMap["ChatbotApiKey"] = "Chatbot:%1:apiKey";
            domainMap["ChatbotAuthenticationType"] = "Chatbot:%1:authenticationType";
            domainMap["ChatbotRegion"] = "Chatbot:%1:region";
            domainMap["ApiKey"] = "apiKey";
            domainMap["ChatbotAccessToken"] = "Chatbot:%1:AccessToken";
            domainMap["ChatbotClientId"] = "Chatbot:%1:ClientId";
            domainMap["ChatbotClientSecret"] = "Chatbot:%1:ClientSecret";
            domainMap["ChatbotExpirationDateTime"] = "Chatbot:%1:ExpectedExpirationDateTime";
            domainMap["ChatbotGoogleCloudProject"] = "Chatbot:%1:GoogleCloudProject";
            domainMap["ChatbotRefreshToken"] = "Chatbot:%1:RefreshToken";
            domainMap["CacheAccessToken"] = "AccessToken";
            domainMap["CacheClientId"] = "ClientId";
            domainMap["CacheClientSecret"] = "ClientSecret";
            domainMap["CacheExpirationDateTime"] = "ExpectedExpirationDateTime";
            domainMap["CacheGoogleCloudProject"] = "GoogleCloudProject";
            domainMap["CacheRefreshToken"] = "RefreshToken";
            domainMap["ChatbotLanguageCode"] = "Chatbot:%1:LanguageCode";
            domainMap["LogEntitiesTopic"] = "Chatbot Generator - Entities";
            domainMap["LogFlowsTopic"] = "Chatbot Generator - Flows";
            domainMap["ChatbotIncludeExpectHeader"] = "Chatbot:%1:IncludeExpectHeader";
            domainMap["LogCommandBasedTopic"] = "Chatbot Generator - Command Based";
            domainMap["ChatbotCustomChatbotDefinition"] = "Chatbot:%1:CustomChatbotDefinition";
            domainMap["ServiceAccountJSON"] = "Chatbot:%1:ServiceAccountJSON";
            domainMap["Scope"] = "scope";
            domainMap["FileProtocol"] = "file:/";
            domainMap["ChatbotDynamicChatbotDefinition"] = "Chatbot:%1:DynamicChatbotDefinition";
         }
         // Returned patterns keep their marker, e.g. getValue("ChatbotRegion") returns
         // "Chatbot:%1:region". An unknown name returns null, and a null name throws from the
         // indexer.
         return (String)domainMap[key];
      }

   }

}
