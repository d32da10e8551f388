/*
 * Names the keys and markers that chatbot context handling works with, such as session, input,
 * output, redirect, image and geo point entries, the "TRUE" and "FALSE" strings, and markers like
 * "$GXNewLine$". domain maps each literal to a description: the static constructor builds it, and
 * getDescription and getValues read it. getValue builds domainMap lazily under a lock and maps a
 * name to the literal. The two tables are independent, so a description is not always a getValue
 * name: "GXLast Redirect" has a space that the name "GXLastRedirect" lacks.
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
   public class gxdomaincontextelements
   {
      /// <summary>
      /// Assigned only in the static constructor, which the runtime runs once before any static
      /// member is used, so readers share it without a lock.
      /// </summary>
      private static Hashtable domain;
      /// <summary>
      /// Reverse direction of domain: its keys are names and its values are the literals.
      /// </summary>
      private static Hashtable domainMap;
      static gxdomaincontextelements ()
      {
         domain = new Hashtable();
         domain["GXContext"] = "GXContext";
         domain["GXInput"] = "GXInput";
         domain["GXRedirect"] = "GXRedirect";
         // "context" here and "Context" further down are separate keys because Hashtable compares
         // strings case-sensitively. Their descriptions are "Lower Context" and "Context".
         domain["context"] = "Lower Context";
         domain["GXSession"] = "GXSession";
         domain["$GXUserInput"] = "GXUserInputReference";
         domain["GXOutput"] = "GXOutput";
         domain["GXComponentSD"] = "GXComponentSD";
         domain["GXCallPanelSD"] = "GXCallPanelSD";
         domain["GXAction"] = "GXAction";
         // The "%1" marker is stored as-is, so getValue("ConfirmationFlag") returns "%1_OK"
         // unchanged. The plain "_OK" suffix is a separate entry.
         domain["%1_OK"] = "ConfirmationFlag";
         domain["TRUE"] = "True Value";
         domain["GXComponentWeb"] = "GXComponentWeb";
         domain["GXSerializedContext"] = "GXSerializedContext";
         domain["GXImage"] = "GXImage";
         domain["GXImage_GXI"] = "GXImage_GXI";
         domain["GXOutputCollection"] = "GXOutputCollection";
         domain["Context"] = "Context";
         domain["GXRedirectFromInput"] = "GXRedirectFromInput";
         domain["GXLastRedirect"] = "GXLast Redirect";
         domain["GXIntent"] = "GXIntent";
         domain["GXResetContexts"] = "GXReset Contexts";
         domain["FALSE"] = "False Value";
         domain["GXContextNames"] = "GXContext Names";
         domain["GXValidatedUserInputs"] = "GXValidated User Inputs";
         domain["GXClean"] = "GXClean";
         domain["GXSetImageResponse"] = "GXSet Image Response";
         domain["GXResponseImage_GXI"] = "GXResponse Image_GXI";
         domain["GXResponseImage"] = "GXResponse Image";
         domain["_OK"] = "Action Flag Suffix";
         domain["GXSessionId"] = "GXSession Id";
         domain["CustomContext"] = "Custom Context";
         domain["&GXUserInput"] = "GXUser Input Var Reference";
         domain["$GXNewLine$"] = "GXNew Line";
         domain["GXCleanUserInputs"] = "GXClean User Inputs";
         domain["GXResponse"] = "GXResponse";
         domain["GXQuery"] = "GXQuery";
         domain["GXQueryParameters"] = "GXQuery Parameters";
         domain["GXValidationAttempts"] = "GXValidation Attempts";
         domain["GXTryLimit"] = "GXTry Limit";
         domain["intents"] = "Intents";
         domain["entities"] = "Entities";
         domain["$GXCarriageReturn$"] = "GXCarriage Return";
         domain["GXResponseGeoPoint"] = "GXResponse Geo Point";
         domain["GXSetGeoPointResponse"] = "GXSetGeoPointResponse";
         domain["GXGeoPoint"] = "GXGeo Point";
         domain["GXQueryViewType"] = "GXQuery View Type";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // Trimming lets "  GXSession  " still resolve to "GXSession". A missing or null key
         // yields "", so callers test for emptiness rather than null.
         key = (key==null)?"":StringUtil.Trim( key);
         // The Hashtable indexer returns null for an absent key, and the conditional turns that
         // into "" before the cast.
         string value = (string)(domain[key] == null ? "" : domain[key]);
         return value;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string>  gxcolvalues = new GxSimpleCollection<string> ();
         ArrayList keyList = new ArrayList(domain.Keys);
         // The sort is culture-dependent. "$GXUserInput", "&GXUserInput" and "$GXNewLine$" begin
         // with symbols, so where they land among the letter-led keys follows the current
         // culture's rules.
         keyList.Sort();
         foreach (string key in keyList)
         {
            // Each call adds the keys to a freshly created collection, so adding to or removing
            // from the result leaves domain untouched.
            gxcolvalues.Add(key);
         }
         return gxcolvalues;
      }

      /// <summary>
      /// The type lock is taken on every call, not only the first, so all getValue callers run one
      /// at a time.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         // Only a call that finds domainMap still null fills it. Later calls go straight to the
         // lookup.
         if (domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["GXContext"] = "GXContext";
            domainMap["GXInput"] = "GXInput";
            domainMap["GXRedirect"] = "GXRedirect";
            domainMap["LowerContext"] = "context";
            domainMap["GXSession"] = "GXSession";
            domainMap["GXUserInputReference"] = "$GXUserInput";
            domainMap["GXOutput"] = "GXOutput";
            domainMap["GXComponentSD"] = "GXComponentSD";
            domainMap["GXCallPanelSD"] = "GXCallPanelSD";
            domainMap["GXAction"] = "GXAction";
            domainMap["ConfirmationFlag"] = "%1_OK";
            domainMap["TrueValue"] = "TRUE";
            domainMap["GXComponentWeb"] = "GXComponentWeb";
            domainMap["GXSerializedContext"] = "GXSerializedContext";
            domainMap["GXImage"] = "GXImage";
            domainMap["GXImage_GXI"] = "GXImage_GXI";
            domainMap["GXOutputCollection"] = "GXOutputCollection";
            domainMap["Context"] = "Context";
            domainMap["GXRedirectFromInput"] = "GXRedirectFromInput";
            domainMap["GXLastRedirect"] = "GXLastRedirect";
            domainMap["GXIntent"] = "GXIntent";
            domainMap["GXResetContexts"] = "GXResetContexts";
            domainMap["FalseValue"] = "FALSE";
            domainMap["GXContextNames"] = "GXContextNames";
            domainMap["GXValidatedUserInputs"] = "GXValidatedUserInputs";
            domainMap["GXClean"] = "GXClean";
            domainMap["GXSetImageResponse"] = "GXSetImageResponse";
            domainMap["GXResponseImage_GXI"] = "GXResponseImage_GXI";
            domainMap["GXResponseImage"] = "GXResponseImage";
            domainMap["ActionFlagSuffix"] = "_OK";
            domainMap["GXSessionId"] = "GXSessionId";
            domainMap["CustomContext"] = "CustomContext";
            domainMap["GXUserInputVarReference"] = "&GXUserInput";
            domainMap["GXNewLine"] = "$GXNewLine$";
            domainMap["GXCleanUserInputs"] = "GXCleanUserInputs";
            domainMap["GXResponse"] = "GXResponse";
            domainMap["GXQuery"] = "GXQuery";
            domainMap["GXQueryParameters"] = "GXQueryParameters";
            domainMap["GXValidationAttempts"] = "GXValidationAttempts";
            domainMap["GXTryLimit"] = "GXTryLimit";
            domainMap["Intents"] = "intents";
            domainMap["Entities"] = "entities";
            domainMap["GXCarriageReturn"] = "$GXCarriageReturn$";
            domainMap["GXResponseGeoPoint"] = "GXResponseGeoPoint";
            domainMap["GXSetGeoPointResponse"] = "GXSetGeoPointResponse";
            domainMap["GXGeoPoint"] = "GXGeoPoint";
            domainMap["GXQueryViewType"] = "GXQueryViewType";
         }
         // A name not in the table returns null, and so does a description passed by mistake, such
         // as "GXLast Redirect". A null name throws ArgumentNullException from the indexer.
         return (String)domainMap[key];
      }

   }

}
