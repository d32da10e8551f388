/*
 * Holds the fixed strings the chatbot code uses for HTTP headers, content types, JSON fragments
 * and procedure names, and pairs each one with a readable description. Two tables answer lookups
 * in opposite directions. The static constructor fills domain once, mapping a literal to its
 * description, and getDescription and getValues read it. domainMap is built on the first getValue
 * call and maps a spaceless name back to the literal.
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
   public class gxdomainchatbotapihelpers
   {
      /// <summary>
      /// Keyed by literal value. Setting a key that already exists replaces its description, so a
      /// literal appears only once however often it is assigned.
      /// </summary>
      private static Hashtable domain;
      /// <summary>
      /// Stays null until getValue first runs. Its names drop the spaces used in descriptions, e.g.
      /// "ContentTypeValue" rather than "Content Type Value".
      /// </summary>
      private static Hashtable domainMap;
      static gxdomainchatbotapihelpers ()
      {
         domain = new Hashtable();
         domain["Content-Type"] = "ContentType";
         domain["application/json; charset=utf-8"] = "Content Type Value";
         domain["Authorization"] = "Authorization";
         domain["Bearer %1"] = "Bearer";
         domain["{ \"context\" :"] = "ContextInit";
         domain["chatbot"] = "LowerChatbotSuffix";
         domain["%1.handler"] = "Handler";
         domain["}"] = "Close Bracket";
         domain["CommonChatbots.NewMessage"] = "NewMessage";
         domain["null"] = "Null Value";
         domain[",\"entities\":[]"] = "Entities Replace";
         domain["Accept"] = "Accept";
         domain["application/json"] = "AcceptValue";
         domain["value 0"] = "System Replace";
         domain["application/x-www-form-urlencoded"] = "Url Encoded";
         domain["CommonChatbots.GetContext"] = "Get Context";
         domain["CommonChatbots.SetContext"] = "Set Context";
         domain["Expect"] = "Expect";
         // The same key was set above with "Url Encoded". This later assignment replaces it, so
         // getDescription("application/x-www-form-urlencoded") returns "Content Type Xml Value".
         domain["application/x-www-form-urlencoded"] = "Content Type Xml Value";
         domain["%1.%2"] = "Conversational Object";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // A null key becomes "" and surrounding blanks are stripped, so " chatbot " finds the
         // "chatbot" entry and yields "LowerChatbotSuffix". A key that is not found yields ""
         // rather than null.
         key = (key==null)?"":StringUtil.Trim( key);
         string value = (string)(domain[key] == null ? "" : domain[key]);
         return value;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string>  gxcolvalues = new GxSimpleCollection<string> ();
         ArrayList keyList = new ArrayList(domain.Keys);
         // ArrayList.Sort uses the default comparer, so strings are ordered by the current
         // culture's rules, not by how the constructor added them.
         keyList.Sort();
         foreach (string key in keyList)
         {
            gxcolvalues.Add(key);
         }
         return gxcolvalues;
      }

      /// <summary>
      /// Synchronized on a static method locks the type object, so two first calls cannot both
      /// build domainMap.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["ContentType"] = "Content-Type";
            domainMap["ContentTypeValue"] = "application/json; charset=utf-8";
            domainMap["Authorization"] = "Authorization";
            domainMap["Bearer"] = "Bearer %1";
            domainMap["ContextInit"] = "{ \"context\" :";
            domainMap["LowerChatbotSuffix"] = "chatbot";
            domainMap["Handler"] = "%1.handler";
            domainMap["CloseBracket"] = "}";
            domainMap["NewMessage"] = "CommonChatbots.NewMessage";
            domainMap["NullValue"] = "null";
            domainMap["EntitiesReplace"] = ",\"entities\":[]";
            domainMap["Accept"] = "Accept";
            domainMap["AcceptValue"] = "application/json";
            domainMap["SystemReplace"] = "value 0";
            domainMap["UrlEncoded"] = "application/x-www-form-urlencoded";
            domainMap["GetContext"] = "CommonChatbots.GetContext";
            domainMap["SetContext"] = "CommonChatbots.SetContext";
            domainMap["Expect"] = "Expect";
            domainMap["ContentTypeXmlValue"] = "application/x-www-form-urlencoded";
            domainMap["ConversationalObject"] = "%1.%2";
         }
         // The lookup is exact and case-sensitive, with no trimming. An unknown name returns null,
         // and a null name makes the Hashtable indexer throw. Values such as "Bearer %1" come back
         // with their markers unchanged.
         return (String)domainMap[key];
      }

   }

}
