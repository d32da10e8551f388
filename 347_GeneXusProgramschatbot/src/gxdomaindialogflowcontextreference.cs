/*
 * Holds Dialogflow field names such as "queryResult", "outputContexts" and "lifespanCount", plus
 * the context path pattern and its fixed tail, each with a description. The static constructor
 * builds domain (literal to description), which getDescription and getValues read. getValue fills
 * domainMap (name to literal) on its first call.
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
   public class gxdomaindialogflowcontextreference
   {
      private static Hashtable domain;
      private static Hashtable domainMap;
      static gxdomaindialogflowcontextreference ()
      {
         domain = new Hashtable();
         domain["queryParams"] = "QueryParams";
         domain["system"] = "System";
         domain["queryResult"] = "QueryResult";
         domain["parameters"] = "Parameters";
         domain["outputContexts"] = "OutputContexts";
         domain["name"] = "Name";
         domain["contexts"] = "Contexts";
         domain["lifespanCount"] = "LifeSpan";
         // Numbers are stored as text. "20" and "0" are keys here, and getValue("LifeSpanValue")
         // returns the string "20", not an integer.
         domain["20"] = "LifeSpanValue";
         domain["_id_dialog_context"] = "IdDialogContext";
         domain["0"] = "Reset Context";
         domain["gxcontext"] = "GXContext";
         domain["intent"] = "Intent";
         domain["displayName"] = "Display Name";
         domain["fulfillmentText"] = "Fulfillment Text";
         domain["intentDetectionConfidence"] = "Intent Detection Confidence";
         domain["allRequiredParamsPresent"] = "All Required Params Present";
         domain["action"] = "Action";
         domain["queryText"] = "Query Text";
         // The pattern keeps both markers: getValue("GXContextName") returns it with "%1" and "%2"
         // unreplaced. "/contexts/gxcontext" on the next line is its fixed tail, stored as a
         // separate entry.
         domain["projects/%1/agent/sessions/%2/contexts/gxcontext"] = "GXContext Name";
         domain["/contexts/gxcontext"] = "GXContext Search";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // For example, getDescription(ctx, " lifespanCount") gives "LifeSpan", while
         // getDescription(ctx, "LifeSpan") gives "" because that is a name, not a stored literal.
         key = (key==null)?"":StringUtil.Trim( key);
         string value = (string)(domain[key] == null ? "" : domain[key]);
         return value;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string>  gxcolvalues = new GxSimpleCollection<string> ();
         ArrayList keyList = new ArrayList(domain.Keys);
         // "0" and "20" are sorted as text together with the words, not numerically.
         keyList.Sort();
         foreach (string key in keyList)
         {
            gxcolvalues.Add(key);
         }
         return gxcolvalues;
      }

      /// <summary>
      /// Locks the class type for the whole call, so the lazy fill below happens once even under
      /// concurrent first calls.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["QueryParams"] = "queryParams";
            domainMap["System"] = "system";
            domainMap["QueryResult"] = "queryResult";
            domainMap["Parameters"] = "parameters";
            domainMap["OutputContexts"] = "outputContexts";
            domainMap["Name"] = "name";
            domainMap["Contexts"] = "contexts";
            domainMap["LifeSpan"] = "lifespanCount";
            domainMap["LifeSpanValue"] = "20";
            domainMap["IdDialogContext"] = "_id_dialog_context";
            domainMap["ResetContext"] = "0";
            domainMap["GXContext"] = "gxcontext";
            domainMap["Intent"] = "intent";
            domainMap["DisplayName"] = "displayName";
            domainMap["FulfillmentText"] = "fulfillmentText";
            domainMap["IntentDetectionConfidence"] = "intentDetectionConfidence";
            domainMap["AllRequiredParamsPresent"] = "allRequiredParamsPresent";
            domainMap["Action"] = "action";
            domainMap["QueryText"] = "queryText";
            domainMap["GXContextName"] = "projects/%1/agent/sessions/%2/contexts/gxcontext";
            domainMap["GXContextSearch"] = "/contexts/gxcontext";
         }
         // Case-sensitive exact match: "GXContext" returns "gxcontext", but "gxcontext" is not a
         // name and returns null.
         return (String)domainMap[key];
      }

   }

}
