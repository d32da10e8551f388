/*
 * Sends one chat turn to a Watson-style conversation endpoint, then passes the reply on to the
 * chatbot's own handler and to the waiting web client. executePrivate loads the user, password and
 * URL for the chatbot instance. It merges the serialized conversation context with the caller's
 * GXInput and posts the JSON built by contextadapter. The response is parsed both into a typed
 * response and into a key/value context. That context goes by name to "<instance>chatbot.handler",
 * then to CommonChatbots.NewMessage, and finally to the client through a web notification keyed by
 * the client id.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
namespace GeneXus.Programs.chatbot.watson {
   public class chatbotwatson : GXProcedure {
      /// <summary>
      /// Receives the fourth output of conversationalconfiguration, which this procedure does not
      /// read afterwards.
      /// </summary>
      string GXt_char1 ;
      Guid AV38UserId ;
      string AV21User ;
      string AV12Password ;
      string AV43ResponseType ;
      string AV18SerializedContext ;
      string AV47PreviousContext ;
      string AV19ToRequest ;
      string AV13RequestResponse ;
      string AV40FinalContext ;
      string AV25ClientId ;
      string AV8ChatbotInstance ;
      string AV20Url ;
      SdtWatsonResponse AV45WatsonInput ;
      SdtWatsonResponse AV46WatsonProcess ;
      GxHttpClient AV11HTTPClient ;
      /// <summary>
      /// AV9Context is the caller's context and is read only for its GXInput entry.
      /// AV41WorkingContext is the request-side context, and AV10ContextOut is the response-side
      /// one, rebuilt several times in executePrivate.
      /// </summary>
      PrireNor AV9Context ;
      PrireNor AV41WorkingContext ;
      PrireNor AV10ContextOut ;
      string AV48ChatbotModule ;
      string AV44RestService ;
      string AV42OutputMessage ;
      string AV49ComponentWeb ;
      string AV36RepeatText ;
      GeneXus.Core.genexus.web.notifications.SdtNotificationInfo AV27NotificationInfo ;
      GeneXus.Core.genexus.web.notifications.SdtWebNotification AV30WebNotification ;
      /// <summary>
      /// Argument array for the by-name calls; WebExecute writes output values back into it, and
      /// they are then copied into the fields.
      /// </summary>
      object[] args;
      /// <summary>
      /// Standalone use: creates and owns its own context and data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public chatbotwatson( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public chatbotwatson( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: copies the arguments into fields, resets the working objects, then runs
      /// the whole turn on the calling thread.
      /// </summary>
      public void execute( Guid aP0_UserId ,
                           string aP1_ClientId ,
                           PrireNor aP2_Context ,
                           string aP3_ChatbotInstance ,
                           string aP4_SerializedContext ,
                           string aP5_PreviousContext )
      {
         this.AV38UserId = aP0_UserId;
         this.AV25ClientId = aP1_ClientId;
         this.AV9Context = aP2_Context;
         this.AV8ChatbotInstance = aP3_ChatbotInstance;
         this.AV18SerializedContext = aP4_SerializedContext;
         this.AV47PreviousContext = aP5_PreviousContext;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry: a fresh instance gets the arguments and the caller's submit
      /// configuration, and the turn runs on a thread-pool thread, so this call returns before the
      /// request is made.
      /// </summary>
      public void executeSubmit( Guid aP0_UserId ,
                                 string aP1_ClientId ,
                                 PrireNor aP2_Context ,
                                 string aP3_ChatbotInstance ,
                                 string aP4_SerializedContext ,
                                 string aP5_PreviousContext )
      {
         chatbotwatson objchatbotwatson;
         objchatbotwatson = new chatbotwatson();
         objchatbotwatson.AV38UserId = aP0_UserId;
         objchatbotwatson.AV25ClientId = aP1_ClientId;
         objchatbotwatson.AV9Context = aP2_Context;
         objchatbotwatson.AV8ChatbotInstance = aP3_ChatbotInstance;
         objchatbotwatson.AV18SerializedContext = aP4_SerializedContext;
         objchatbotwatson.AV47PreviousContext = aP5_PreviousContext;
         objchatbotwatson.context.SetSubmitInitialConfig(context);
         objchatbotwatson.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objchatbotwatson);
      }

      /// <summary>
      /// Thread-pool body for executeSubmit; any exception is written to the event log and thrown
      /// again.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((chatbotwatson)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Sets the process-wide protocols used by ServicePointManager, so it affects every later
         // HTTP connection in the process, not only this call.
         System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
         GXt_char1 = "";
         new conversationalconfiguration(context ).execute( AV8ChatbotInstance, out  AV21User, out  AV12Password, out  AV20Url, out  GXt_char1) ;
         // The serialized context is parsed twice: first the whole payload, then only its nested
         // "context" value, so AV41WorkingContext ends up holding the inner keys. The "system"
         // entry is dropped before the context is sent back.
         AV41WorkingContext.FromJSonString(AV18SerializedContext, null);
         AV41WorkingContext.FromJSonString( AV41WorkingContext.Get("context"), null);
         AV41WorkingContext.Remove("system");
         AV41WorkingContext.Remove("}");
         // Puts the user's current text, taken from the caller's context, into the working
         // context; it is also copied below as the request's input text.
         AV41WorkingContext.Set("GXInput", AV9Context.Get("GXInput"));
         // Starts the typed request from the same serialized payload, then overwrites its context
         // with the filtered working context.
         AV45WatsonInput.FromJSonString(AV18SerializedContext, null);
         AV45WatsonInput.gxTpr_Context.FromJSonString(AV41WorkingContext.ToJSonString(), null);
         AV45WatsonInput.gxTpr_Input.gxTpr_Text = AV41WorkingContext.Get("GXInput");
         new contextadapter(context ).execute(  AV41WorkingContext,  AV45WatsonInput, out  AV19ToRequest) ;
         new GeneXus.Core.genexus.common.SdtLog(context ).debug( "Chatbot Generator - Request body: "+AV19ToRequest) ;
         AV11HTTPClient.AddHeader("Content-Type", "application/json");
         AV11HTTPClient.AddHeader("Accept", "application/json");
         // Uses the instance's user and password from conversationalconfiguration as the
         // credentials.
         AV11HTTPClient.AddAuthentication(0, "Authorization", AV21User, AV12Password);
         // Every "[]" in the body becomes an empty JSON string; for example {"intents":[]} is
         // posted as {"intents":""}.
         AV11HTTPClient.AddString( StringUtil.StringReplace( AV19ToRequest, "[]", "\"\""));
         AV11HTTPClient.Execute("POST", AV20Url);
         // The client's string form is taken as the response body and is read twice below, into
         // AV46WatsonProcess and into AV10ContextOut.
         AV13RequestResponse = ((Object)(AV11HTTPClient)).ToString();
         new GeneXus.Core.genexus.common.SdtLog(context ).debug( "Chatbot Generator - Response body: "+AV13RequestResponse) ;
         AV46WatsonProcess.FromJSonString(AV13RequestResponse, null);
         AV10ContextOut.FromJSonString(AV13RequestResponse, null);
         AV10ContextOut.FromJSonString( AV10ContextOut.Get("context"), null);
         AV10ContextOut.Remove("system");
         AV10ContextOut.Remove("}");
         if ( AV46WatsonProcess.gxTpr_Output.gxTpr_Text.Count > 0 )
         {
            AV10ContextOut.Set("GXOutput", ((string)AV46WatsonProcess.gxTpr_Output.gxTpr_Text.Item(AV46WatsonProcess.gxTpr_Output.gxTpr_Text.Count)));
            new GeneXus.Core.genexus.common.SdtLog(context ).debug( "Chatbot Generator - Output: "+AV10ContextOut.Get("GXOutput")) ;
         }
         // Clears the two SD keys before the context goes to the handler.
         AV10ContextOut.Set("GXComponentSD", "");
         AV10ContextOut.Set("GXCallPanelSD", "");
         // The handler name is derived from the instance: for "Sales" it becomes
         // "saleschatbot.handler".
         AV48ChatbotModule = StringUtil.Lower( AV8ChatbotInstance) + "chatbot";
         AV44RestService = StringUtil.Format( "%1.handler", AV48ChatbotModule, "", "", "", "", "", "", "", "");
         new GeneXus.Core.genexus.common.SdtLog(context ).debug( "Chatbot Generator - Call to: "+AV44RestService) ;
         new contextadapter(context ).execute(  AV10ContextOut,  AV46WatsonProcess, out  AV40FinalContext) ;
         try
         {
            args = new object[] {AV40FinalContext,AV47PreviousContext,AV40FinalContext};
            // Loads and runs the handler class by name; if loading fails, the catch builds a URL
            // with the same three arguments instead.
            ClassLoader.WebExecute( AV44RestService, "GeneXus.Programs", AV44RestService.ToLower().Trim(), new Object[] {context}, "execute", args);
            if ( ( args != null ) && ( args.Length == 3 ) )
            {
               AV40FinalContext = (string)(args[0]) ;
               AV47PreviousContext = (string)(args[1]) ;
               AV40FinalContext = (string)(args[2]) ;
            }
         }
         catch ( GxClassLoaderException )
         {
            // Appends ".aspx" unless the name already ends with it. "saleschatbot.handler" has no
            // such ending, so the jump location becomes "saleschatbot.handler.aspx?" followed by
            // the encoded, comma-separated arguments.
            if ( AV44RestService.Trim().Length < 6 ||  AV44RestService.Substring( AV44RestService.Trim().Length-5, 5)!=".aspx")
            {
               context.wjLoc = AV44RestService+".aspx?"+GXUtil.UrlEncode(StringUtil.RTrim(AV40FinalContext))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV47PreviousContext))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV40FinalContext));
            }
            else
            {
               context.wjLoc = AV44RestService+"?"+GXUtil.UrlEncode(StringUtil.RTrim(AV40FinalContext))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV47PreviousContext))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV40FinalContext));
            }
         }
         // Rebuilds the response context from the handler's result, again unwrapping its nested
         // "context" value, to read the final output text and any web component.
         AV10ContextOut.Clear();
         AV10ContextOut.FromJSonString(AV40FinalContext, null);
         AV10ContextOut.FromJSonString( AV10ContextOut.Get("context"), null);
         AV42OutputMessage = AV10ContextOut.Get("GXOutput");
         AV49ComponentWeb = AV10ContextOut.Get("GXComponentWeb");
         // A non-empty GXComponentWeb makes the message type "RP" with a "See again" label;
         // otherwise the type is "R" with no label.
         if ( StringUtil.StrCmp(AV49ComponentWeb, "") != 0 )
         {
            AV43ResponseType = "RP";
            AV36RepeatText = "See again";
         }
         else
         {
            AV36RepeatText = "";
            AV43ResponseType = "R";
         }
         // Serializes once more through contextadapter. The result is stored as the context and is
         // also kept inside itself as GXSerializedContext for the client.
         new contextadapter(context ).execute(  AV10ContextOut,  AV46WatsonProcess, out  AV40FinalContext) ;
         AV10ContextOut.Clear();
         AV10ContextOut.FromJSonString(AV40FinalContext, null);
         AV10ContextOut.Set("GXSerializedContext", AV40FinalContext);
         AV44RestService = "CommonChatbots.NewMessage";
         try
         {
            // Arguments in the order NewMessage takes them: user, type, text, an empty fourth
            // value, context, repeat label, client id and instance. The fourth slot is not copied
            // back.
            args = new object[] {AV38UserId,AV43ResponseType,AV42OutputMessage, "",AV40FinalContext,AV36RepeatText,AV25ClientId,AV8ChatbotInstance};
            ClassLoader.WebExecute( AV44RestService, "GeneXus.Programs", AV44RestService.ToLower().Trim(), new Object[] {context}, "execute", args);
            if ( ( args != null ) && ( args.Length == 8 ) )
            {
               AV38UserId = (Guid)(args[0]) ;
               AV43ResponseType = (string)(args[1]) ;
               AV42OutputMessage = (string)(args[2]) ;
               AV40FinalContext = (string)(args[4]) ;
               AV36RepeatText = (string)(args[5]) ;
               AV25ClientId = (string)(args[6]) ;
               AV8ChatbotInstance = (string)(args[7]) ;
            }
         }
         catch ( GxClassLoaderException )
         {
            if ( AV44RestService.Trim().Length < 6 ||  AV44RestService.Substring( AV44RestService.Trim().Length-5, 5)!=".aspx")
            {
               context.wjLoc = AV44RestService+".aspx?"+GXUtil.UrlEncode(AV38UserId.ToString())+","+GXUtil.UrlEncode(StringUtil.RTrim(AV43ResponseType))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV42OutputMessage))+","+GXUtil.UrlEncode(StringUtil.RTrim(""))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV40FinalContext))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV36RepeatText))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV25ClientId))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV8ChatbotInstance));
            }
            else
            {
               context.wjLoc = AV44RestService+"?"+GXUtil.UrlEncode(AV38UserId.ToString())+","+GXUtil.UrlEncode(StringUtil.RTrim(AV43ResponseType))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV42OutputMessage))+","+GXUtil.UrlEncode(StringUtil.RTrim(""))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV40FinalContext))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV36RepeatText))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV25ClientId))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV8ChatbotInstance));
            }
         }
         // Notifies the browser session identified by the client id, sending the full response
         // context as JSON.
         AV27NotificationInfo.gxTpr_Id = AV25ClientId;
         AV27NotificationInfo.gxTpr_Message = AV10ContextOut.ToJSonString();
         AV30WebNotification.notifyclient(AV25ClientId, AV27NotificationInfo);
         cleanup();
      }

      /// <summary>
      /// Ends the run; connections are closed only when this instance created its own context.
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
      /// Must run before executePrivate, which uses every object created here. AV9Context is not
      /// created here; it comes from the caller.
      /// </summary>
      public override void initialize( )
      {
         AV21User = "";
         AV12Password = "";
         AV20Url = "";
         GXt_char1 = "";
         AV41WorkingContext = new PrireNor();
         AV10ContextOut = new PrireNor();
         AV45WatsonInput = new SdtWatsonResponse(context);
         AV19ToRequest = "";
         AV11HTTPClient = new GxHttpClient( context);
         AV13RequestResponse = "";
         AV46WatsonProcess = new SdtWatsonResponse(context);
         AV48ChatbotModule = "";
         AV44RestService = "";
         AV40FinalContext = "";
         AV42OutputMessage = "";
         AV49ComponentWeb = "";
         AV43ResponseType = "";
         AV36RepeatText = "";
         AV27NotificationInfo = new GeneXus.Core.genexus.web.notifications.SdtNotificationInfo(context);
         AV30WebNotification = new GeneXus.Core.genexus.web.notifications.SdtWebNotification(context);
         context.Gx_err = 0;
      }

   }

}
