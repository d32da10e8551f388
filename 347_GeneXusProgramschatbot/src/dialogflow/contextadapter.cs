/*
 * Builds the JSON body of the next detect-intent request from a generic context object.
 * executePrivate fills GXOutput when it is blank. It then serializes the context, unwrapping
 * quoted arrays and removing backslashes, and copies output contexts into the query parameters,
 * each overwritten from that context string. With a non-empty redirection it emits an event
 * request named by it. Otherwise it emits a text query for the user input with a "context" member,
 * cleaned up by string replacements. chatbotdialogflowsd uses it both to build the outgoing
 * request and, in S111, to produce its final ContextOut.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using System.Threading;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs.chatbot.dialogflow {
   public class contextadapter : GXProcedure
   {
      public contextadapter( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      public contextadapter( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Context may gain a GXOutput entry; Redirection chooses between an event body and a
      /// text-query body.
      /// </summary>
      public void execute( PrireNor aP0_Context ,
                           SdtDialogflowResult aP1_SDTDialogflowResult ,
                           string aP2_UserInput ,
                           string aP3_Redirection ,
                           out string aP4_OutContext )
      {
         this.AV8Context = aP0_Context;
         this.AV15SDTDialogflowResult = aP1_SDTDialogflowResult;
         this.AV20UserInput = aP2_UserInput;
         this.AV18Redirection = aP3_Redirection;
         this.AV9OutContext = "" ;
         initialize();
         executePrivate();
         aP4_OutContext=this.AV9OutContext;
      }

      public string executeUdp( PrireNor aP0_Context ,
                                SdtDialogflowResult aP1_SDTDialogflowResult ,
                                string aP2_UserInput ,
                                string aP3_Redirection )
      {
         execute(aP0_Context, aP1_SDTDialogflowResult, aP2_UserInput, aP3_Redirection, out aP4_OutContext);
         return AV9OutContext ;
      }

      /// <summary>
      /// Runs a separate instance on the thread pool and returns without waiting; OutContext is
      /// read from this instance.
      /// </summary>
      public void executeSubmit( PrireNor aP0_Context ,
                                 SdtDialogflowResult aP1_SDTDialogflowResult ,
                                 string aP2_UserInput ,
                                 string aP3_Redirection ,
                                 out string aP4_OutContext )
      {
         contextadapter objcontextadapter;
         objcontextadapter = new contextadapter();
         objcontextadapter.AV8Context = aP0_Context;
         objcontextadapter.AV15SDTDialogflowResult = aP1_SDTDialogflowResult;
         objcontextadapter.AV20UserInput = aP2_UserInput;
         objcontextadapter.AV18Redirection = aP3_Redirection;
         objcontextadapter.AV9OutContext = "" ;
         objcontextadapter.context.SetSubmitInitialConfig(context);
         objcontextadapter.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcontextadapter);
         aP4_OutContext=this.AV9OutContext;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((contextadapter)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // GXOutput is filled from the fulfillment text of AV24DialogflowResult only when it is
         // empty or has only trailing spaces.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Context.Get("GXOutput"))) )
         {
            AV8Context.Set("GXOutput", AV24DialogflowResult.gxTpr_Queryresult.gxTpr_Fulfillmenttext);
         }
         AV11StringContext = AV8Context.ToJSonString();
         // Every `"[` and `]"` loses its quote, so an array stored as a string becomes a raw
         // array: {"a":"[1,2]"} becomes {"a":[1,2]}. Backslashes are then dropped, so escaped
         // quotes become plain quotes.
         AV11StringContext = StringUtil.StringReplace( AV11StringContext, "\"[", "[");
         AV11StringContext = StringUtil.StringReplace( AV11StringContext, "]\"", "]");
         AV11StringContext = StringUtil.StringReplace( AV11StringContext, "\\", "");
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - String context: " + AV11StringContext) ;
         // The query's contexts are replaced by a copy of the result's output contexts. Each
         // copied item is then overwritten by parsing the string context into it, so every item
         // takes the fields present in that JSON.
         AV23DialogflowQuery.gxTpr_Queryparams.gxTpr_Contexts.Clear();
         AV23DialogflowQuery.gxTpr_Queryparams.gxTpr_Contexts.FromJSonString(AV24DialogflowResult.gxTpr_Queryresult.gxTpr_Outputcontexts.ToJSonString(false), null);
         AV27GXV1 = 1;
         while ( AV27GXV1 <= AV23DialogflowQuery.gxTpr_Queryparams.gxTpr_Contexts.Count )
         {
            AV16ContextObject = ((SdtDialogflowQuery_queryParams_contextsItem)AV23DialogflowQuery.gxTpr_Queryparams.gxTpr_Contexts.Item(AV27GXV1));
            AV16ContextObject.FromJSonString(AV11StringContext, null);
            AV27GXV1 = (int)(AV27GXV1+1);
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Response at Context Adapter: " + AV24DialogflowResult.ToJSonString(false)) ;
         // Event path: only the event name and the language code "en" are set, and the body
         // carries no "context" member.
         if ( StringUtil.StrCmp(AV18Redirection, "") != 0 )
         {
            AV22DialogflowEvent.gxTpr_Queryinput.gxTpr_Event.gxTpr_Name = AV18Redirection;
            AV22DialogflowEvent.gxTpr_Queryinput.gxTpr_Event.gxTpr_Languagecode = "en";
            AV9OutContext = AV22DialogflowEvent.ToJSonString(false);
         }
         else
         {
            AV23DialogflowQuery.gxTpr_Queryinput.gxTpr_Text.gxTpr_Text = AV20UserInput;
            AV23DialogflowQuery.gxTpr_Queryinput.gxTpr_Text.gxTpr_Languagecode = "en";
            AV9OutContext = AV23DialogflowQuery.ToJSonString(false);
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Basic Request at Context Adapter: " + AV9OutContext) ;
            // Text path: "context" is set as a string, and the replacements turn it back into an
            // object. Backslashes are removed and `"{` and `}"` lose their quotes, so
            // "context":"{\"a\":1}" becomes "context":{"a":1}. Every occurrence of the text null
            // is then deleted, and so is an empty entities array.
            AV21ContextProperties.FromJSonString(AV9OutContext, null);
            AV21ContextProperties.Set("context", AV11StringContext);
            AV9OutContext = AV21ContextProperties.ToJSonString();
            AV9OutContext = StringUtil.StringReplace( AV9OutContext, "\\", "");
            AV9OutContext = StringUtil.StringReplace( AV9OutContext, "\"{", "{");
            AV9OutContext = StringUtil.StringReplace( AV9OutContext, "}\"", "}");
            AV9OutContext = StringUtil.StringReplace( AV9OutContext, "null", "");
            AV9OutContext = StringUtil.StringReplace( AV9OutContext, ",\"entities\":[]", "");
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Out Context: " + AV9OutContext) ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the working objects fresh for each run; execute and executeSubmit call it after
      /// the arguments are copied in.
      /// </summary>
      public override void initialize( )
      {
         AV24DialogflowResult = new SdtDialogflowResult(context);
         AV11StringContext = "";
         AV23DialogflowQuery = new SdtDialogflowQuery(context);
         AV16ContextObject = new SdtDialogflowQuery_queryParams_contextsItem(context);
         AV22DialogflowEvent = new SdtDialogflowEvent(context);
         AV21ContextProperties = new PrireNor();
         context.Gx_err = 0;
      }

      private int AV27GXV1 ;
      private string AV9OutContext ;
      private string AV11StringContext ;
      private string AV20UserInput ;
      private string AV18Redirection ;
      private string aP4_OutContext ;
      private PrireNor AV8Context ;
      private PrireNor AV21ContextProperties ;
      private SdtDialogflowQuery AV23DialogflowQuery ;
      private SdtDialogflowQuery_queryParams_contextsItem AV16ContextObject ;
      private SdtDialogflowEvent AV22DialogflowEvent ;
      private SdtDialogflowResult AV15SDTDialogflowResult ;
      private SdtDialogflowResult AV24DialogflowResult ;
   }

}
