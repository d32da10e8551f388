/*
 * Builds the JSON request body for the next conversational turn from an analyze response and a
 * key/value context of type PrireNor. Internal GX keys are stripped from a copy of the context,
 * and what remains is serialized and loaded into every output context. The body becomes a text
 * query carrying the user input, or an event named by the redirect when one is set. Each context
 * name is then given a lifespan of "20" or "0" through setcontext, and the body is cleaned up as
 * text before it is returned. The execute entry point copies its arguments into fields, calls
 * initialize to create fresh working objects, runs ExecutePrivate, and copies the outputs back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.chatbot.dialogflow {
   public class customizebody : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, and IsMain
      /// set to true makes cleanup close the connections.
      /// </summary>
      public customizebody( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine" , false);
      }

      /// <summary>
      /// Constructor used when called from another procedure that shares its context; IsMain set to
      /// false leaves the caller's connections open in cleanup.
      /// </summary>
      public customizebody( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run after the argument copies and before ExecutePrivate, because
      /// ExecutePrivate reads working objects such as the reset list, the query, the event and the
      /// contexts list that initialize creates. The redirect messages and the messages collection
      /// go back to the caller through the ref parameters.
      /// </summary>
      public void execute( GeneXus.Utils.PrireNor aP0_Context ,
                           string aP1_UserInput ,
                           string aP2_LanguageCode ,
                           GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP3_AnalyzeResponse ,
                           out string aP4_OutContext ,
                           ref GeneXus.Utils.GxSimpleCollection<string> aP5_FromRedirMessages ,
                           ref GXBaseCollection<SdtMessages_Message> aP6_Messages )
      {
         this.AV9Context = aP0_Context;
         this.AV31UserInput = aP1_UserInput;
         this.AV21LanguageCode = aP2_LanguageCode;
         this.AV8AnalyzeResponse = aP3_AnalyzeResponse;
         this.AV23OutContext = "" ;
         this.AV20FromRedirMessages = aP5_FromRedirMessages;
         this.AV22Messages = aP6_Messages;
         initialize();
         ExecutePrivate();
         aP4_OutContext=this.AV23OutContext;
         aP5_FromRedirMessages=this.AV20FromRedirMessages;
         aP6_Messages=this.AV22Messages;
      }

      /// <summary>
      /// Function form of execute that returns the messages collection held in AV22Messages after
      /// the run.
      /// </summary>
      public GXBaseCollection<SdtMessages_Message> executeUdp( GeneXus.Utils.PrireNor aP0_Context ,
                                                                string aP1_UserInput ,
                                                                string aP2_LanguageCode ,
                                                                GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP3_AnalyzeResponse ,
                                                                out string aP4_OutContext ,
                                                                ref GeneXus.Utils.GxSimpleCollection<string> aP5_FromRedirMessages )
      {
         execute(aP0_Context, aP1_UserInput, aP2_LanguageCode, aP3_AnalyzeResponse, out aP4_OutContext, ref aP5_FromRedirMessages, ref aP6_Messages);
         return AV22Messages ;
      }

      /// <summary>
      /// Same argument copying as execute, but the run goes through the base procedure's
      /// SubmitImpl.
      /// </summary>
      public void executeSubmit( GeneXus.Utils.PrireNor aP0_Context ,
                                 string aP1_UserInput ,
                                 string aP2_LanguageCode ,
                                 GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP3_AnalyzeResponse ,
                                 out string aP4_OutContext ,
                                 ref GeneXus.Utils.GxSimpleCollection<string> aP5_FromRedirMessages ,
                                 ref GXBaseCollection<SdtMessages_Message> aP6_Messages )
      {
         this.AV9Context = aP0_Context;
         this.AV31UserInput = aP1_UserInput;
         this.AV21LanguageCode = aP2_LanguageCode;
         this.AV8AnalyzeResponse = aP3_AnalyzeResponse;
         this.AV23OutContext = "" ;
         this.AV20FromRedirMessages = aP5_FromRedirMessages;
         this.AV22Messages = aP6_Messages;
         SubmitImpl();
         aP4_OutContext=this.AV23OutContext;
         aP5_FromRedirMessages=this.AV20FromRedirMessages;
         aP6_Messages=this.AV22Messages;
      }

      protected override void ExecutePrivate( )
      {
         // The cloned context names drive the lifespan loops further down.
         AV13ContextsNames = (GeneXus.Utils.GxSimpleCollection<string>)(AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxcontextnames.Clone());
         AV25Redirection = AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect;
         // GXLastRedirect is stored as text, and BooleanUtil.Val turns it into the flag that picks
         // the lifespan rule used later.
         AV33SWasRedirect = AV9Context.Get("GXLastRedirect");
         AV32WasRedirection = BooleanUtil.Val( AV33SWasRedirect);
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Get request for contexts: "+AV13ContextsNames.ToJSonString(false), "Chatbot Generator");
         AV34GXV1 = 1;
         // The value of any custom-context entry keyed GXResetContexts is parsed as a JSON array
         // of context names into the reset list.
         while ( AV34GXV1 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
         {
            AV15CustomAnalyzeProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV34GXV1));
            if ( StringUtil.StrCmp(AV15CustomAnalyzeProperty.gxTpr_Key, "GXResetContexts") == 0 )
            {
               AV26ResetContexts.FromJSonString(AV15CustomAnalyzeProperty.gxTpr_Value, null);
            }
            AV34GXV1 = (int)(AV34GXV1+1);
         }
         // GXOutput is only filled when it is empty or blank, so a value already in the context is
         // kept.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Context.Get("GXOutput"))) )
         {
            AV9Context.Set("GXOutput", AV19DialogflowResult.gxTpr_Queryresult.gxTpr_Fulfillmenttext);
         }
         AV24OutputMessage = AV9Context.Get("GXOutput");
         // The redirect messages travel inside the context as a JSON string.
         AV9Context.Set("GXOutputCollection", AV20FromRedirMessages.ToJSonString(false));
         // The context is copied through a JSON round trip, so the key removals below apply only
         // to the copy that gets serialized, and only user values reach the request.
         AV14ContextToSerialize.FromJSonString(AV9Context.ToJSonString(), null);
         AV14ContextToSerialize.Remove("GXResetContexts");
         AV14ContextToSerialize.Remove("GXContextNames");
         AV14ContextToSerialize.Remove("GXImage");
         AV14ContextToSerialize.Remove("GXRedirect");
         AV14ContextToSerialize.Remove("GXRedirectFromInput");
         AV14ContextToSerialize.Remove("GXCallPanelSD");
         AV14ContextToSerialize.Remove("GXComponentWeb");
         AV14ContextToSerialize.Remove("GXComponentSD");
         AV14ContextToSerialize.Remove("GXValidatedUserInputs");
         AV14ContextToSerialize.Remove("GXOutputCollection");
         AV14ContextToSerialize.Remove("GXImage_GXI");
         AV14ContextToSerialize.Remove("GXClean");
         AV14ContextToSerialize.Remove("GXSetImageResponse");
         AV14ContextToSerialize.Remove("GXResponseImage_GXI");
         AV14ContextToSerialize.Remove("GXResponseImage");
         AV14ContextToSerialize.Remove("GXSessionId");
         AV14ContextToSerialize.Remove("_OK");
         AV14ContextToSerialize.Remove("GXQuery");
         AV27StringContext = AV14ContextToSerialize.ToJSonString();
         // customizeserialization receives the serialized context by ref and may rewrite it before
         // it is used.
         new customizeserialization(context).execute( ref  AV27StringContext) ;
         AV18DialogflowQuery.gxTpr_Queryparams.gxTpr_Contexts.Clear();
         // The result's output contexts become the query's contexts, and each item is then
         // overwritten from the serialized user-context string.
         AV18DialogflowQuery.gxTpr_Queryparams.gxTpr_Contexts.FromJSonString(AV19DialogflowResult.gxTpr_Queryresult.gxTpr_Outputcontexts.ToJSonString(false), null);
         AV35GXV2 = 1;
         while ( AV35GXV2 <= AV18DialogflowQuery.gxTpr_Queryparams.gxTpr_Contexts.Count )
         {
            AV11ContextObject = ((SdtDialogflowQuery_queryParams_contextsItem)AV18DialogflowQuery.gxTpr_Queryparams.gxTpr_Contexts.Item(AV35GXV2));
            AV11ContextObject.FromJSonString(AV27StringContext, null);
            AV35GXV2 = (int)(AV35GXV2+1);
         }
         // An empty or blank redirection gives a text query with the user input and language;
         // otherwise the body is an event named after the redirect. Either way AV23OutContext
         // holds the JSON.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25Redirection)) )
         {
            AV18DialogflowQuery.gxTpr_Queryinput.gxTpr_Text.gxTpr_Text = AV31UserInput;
            AV18DialogflowQuery.gxTpr_Queryinput.gxTpr_Text.gxTpr_Languagecode = AV21LanguageCode;
            AV23OutContext = AV18DialogflowQuery.ToJSonString(false, true);
         }
         else
         {
            AV17DialogflowEvent.gxTpr_Queryinput.gxTpr_Event.gxTpr_Name = AV25Redirection;
            AV17DialogflowEvent.gxTpr_Queryinput.gxTpr_Event.gxTpr_Languagecode = AV21LanguageCode;
            AV23OutContext = AV17DialogflowEvent.ToJSonString(false, true);
         }
         // The body is parsed back into a key/value object, so that "context" and queryParams can
         // be edited without the typed query or event.
         AV12ContextProperties.FromJSonString(AV23OutContext, null);
         AV12ContextProperties.Set("context", AV27StringContext);
         AV30UserContextToSet.FromJSonString(AV27StringContext, null);
         AV28UserContext.FromJSonString(AV12ContextProperties.Get("queryParams"), null);
         // After a redirect, the first intent's name is lowercased, has its spaces replaced by
         // underscores and gets "_" appended, e.g. "Book Flight" becomes "book_flight_". Context
         // names that contain it, end with "_id_dialog_context" or contain "gxcontext" keep
         // lifespan 20, and all others are reset to 0. Without a redirect, every name gets 20.
         if ( AV32WasRedirection )
         {
            AV16CustomIntentName = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_IntentsItem)AV8AnalyzeResponse.gxTpr_Intents.Item(1)).gxTpr_Intent;
            AV16CustomIntentName = StringUtil.Format( "%1_", StringUtil.StringReplace( StringUtil.Lower( AV16CustomIntentName), " ", "_"), "", "", "", "", "", "", "", "");
            AV36GXV3 = 1;
            while ( AV36GXV3 <= AV13ContextsNames.Count )
            {
               AV10ContextName = (string)(AV13ContextsNames.Item(AV36GXV3));
               if ( StringUtil.Contains( AV10ContextName, AV16CustomIntentName) || StringUtil.EndsWith( AV10ContextName, "_id_dialog_context") || StringUtil.Contains( AV10ContextName, "gxcontext") )
               {
                  // S111 and S121 both set returnInSub to false, so the loop goes on after each
                  // call.
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               else
               {
                  S121 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV36GXV3 = (int)(AV36GXV3+1);
            }
         }
         else
         {
            AV37GXV4 = 1;
            while ( AV37GXV4 <= AV13ContextsNames.Count )
            {
               AV10ContextName = (string)(AV13ContextsNames.Item(AV37GXV4));
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV37GXV4 = (int)(AV37GXV4+1);
            }
         }
         // Names from GXResetContexts are passed to setcontext with lifespan 0 after the loops
         // above.
         AV38GXV5 = 1;
         while ( AV38GXV5 <= AV26ResetContexts.Count )
         {
            AV10ContextName = (string)(AV26ResetContexts.Item(AV38GXV5));
            S121 ();
            if (returnInSub) { cleanup(); return; }
            AV38GXV5 = (int)(AV38GXV5+1);
         }
         // The contexts built by setcontext replace queryParams.contexts, and queryParams is then
         // written back into the body.
         AV28UserContext.Set("contexts", AV29UserContexts.ToJSonString(false));
         AV12ContextProperties.Set("queryParams", AV28UserContext.ToJSonString());
         AV12ContextProperties.Remove("Context");
         AV23OutContext = AV12ContextProperties.ToJSonString();
         new customizeserialization(context).execute( ref  AV23OutContext) ;
         // The text clean-up removes every "null" substring and the exact fragment ,"entities":[]
         // from the final string.
         AV23OutContext = StringUtil.StringReplace( AV23OutContext, "null", "");
         AV23OutContext = StringUtil.StringReplace( AV23OutContext, ",\"entities\":[]", "");
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Context Adapter - Out Context: "+AV23OutContext, "Chatbot Generator");
         cleanup();
      }

      /// <summary>
      /// SETCONTEXT: asks setcontext to add the context named in AV10ContextName, built from the
      /// user-context JSON, with lifespan "20" into AV29UserContexts.
      /// </summary>
      protected void S111( )
      {
         /* 'SETCONTEXT' Routine */
         returnInSub = false;
         new setcontext(context ).execute(  AV30UserContextToSet.ToJSonString(),  AV10ContextName,  "20", ref  AV29UserContexts) ;
      }

      /// <summary>
      /// RESETCONTEXT: the same call as SETCONTEXT, but with lifespan "0".
      /// </summary>
      protected void S121( )
      {
         /* 'RESETCONTEXT' Routine */
         returnInSub = false;
         new setcontext(context ).execute(  AV30UserContextToSet.ToJSonString(),  AV10ContextName,  "0", ref  AV29UserContexts) ;
      }

      /// <summary>
      /// ExecutePrivate calls this on every exit path: it closes cursors, closes connections only
      /// when the procedure runs standalone, then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// execute calls this before each run, so each run starts from empty collections and new
      /// query, event and context objects.
      /// </summary>
      public override void initialize( )
      {
         AV23OutContext = "";
         AV13ContextsNames = new GeneXus.Utils.GxSimpleCollection<string>();
         AV25Redirection = "";
         AV33SWasRedirect = "";
         AV15CustomAnalyzeProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
         AV26ResetContexts = new GeneXus.Utils.GxSimpleCollection<string>();
         AV19DialogflowResult = new SdtDialogflowResult(context);
         AV24OutputMessage = "";
         AV14ContextToSerialize = new GeneXus.Utils.PrireNor();
         AV27StringContext = "";
         AV18DialogflowQuery = new SdtDialogflowQuery(context);
         AV11ContextObject = new SdtDialogflowQuery_queryParams_contextsItem(context);
         AV17DialogflowEvent = new SdtDialogflowEvent(context);
         AV12ContextProperties = new GeneXus.Utils.PrireNor();
         AV30UserContextToSet = new GeneXus.Utils.PrireNor();
         AV28UserContext = new GeneXus.Utils.PrireNor();
         AV16CustomIntentName = "";
         AV10ContextName = "";
         AV29UserContexts = new GeneXus.Utils.GxSimpleCollection<GeneXus.Utils.PrireNor>();
      }

      /// <summary>
      /// Indexes for the loops in ExecutePrivate; each loop walks a collection from 1 up to Count
      /// inclusive.
      /// </summary>
      private int AV34GXV1 ;
      private int AV35GXV2 ;
      private int AV36GXV3 ;
      private int AV37GXV4 ;
      private int AV38GXV5 ;
      private bool AV32WasRedirection ;
      private bool returnInSub ;
      private string AV23OutContext ;
      private string AV27StringContext ;
      private string AV31UserInput ;
      private string AV21LanguageCode ;
      private string AV25Redirection ;
      private string AV33SWasRedirect ;
      private string AV24OutputMessage ;
      private string AV16CustomIntentName ;
      private string AV10ContextName ;
      private string aP4_OutContext ;
      private GeneXus.Utils.PrireNor AV9Context ;
      private GeneXus.Utils.PrireNor AV14ContextToSerialize ;
      private GeneXus.Utils.PrireNor AV12ContextProperties ;
      private GeneXus.Utils.PrireNor AV30UserContextToSet ;
      private GeneXus.Utils.PrireNor AV28UserContext ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
      private GeneXus.Utils.GxSimpleCollection<string> AV20FromRedirMessages ;
      private GeneXus.Utils.GxSimpleCollection<string> aP5_FromRedirMessages ;
      private GXBaseCollection<SdtMessages_Message> AV22Messages ;
      private GXBaseCollection<SdtMessages_Message> aP6_Messages ;
      private GeneXus.Utils.GxSimpleCollection<string> AV13ContextsNames ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV15CustomAnalyzeProperty ;
      private GeneXus.Utils.GxSimpleCollection<string> AV26ResetContexts ;
      private SdtDialogflowResult AV19DialogflowResult ;
      private SdtDialogflowQuery AV18DialogflowQuery ;
      private SdtDialogflowQuery_queryParams_contextsItem AV11ContextObject ;
      private SdtDialogflowEvent AV17DialogflowEvent ;
      private GeneXus.Utils.GxSimpleCollection<GeneXus.Utils.PrireNor> AV29UserContexts ;
   }

}
