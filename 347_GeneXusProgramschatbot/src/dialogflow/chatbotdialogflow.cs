/*
 * Handles one chatbot turn against a Dialogflow-style REST endpoint. It loads the instance's
 * configuration, rebuilds a working context from the serialized previous result, lets
 * contextadapter build the request body, and POSTs it with a bearer token. The response's
 * queryResult parameters and any output context named GXContext are merged into an outgoing
 * context. That context is wrapped and passed to a handler procedure found by name from the
 * chatbot instance. If the handler's result carries GXRedirect, the procedure calls itself with
 * that result; otherwise the final context goes to CommonChatbots.NewMessage and is pushed to the
 * client as a web notification.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System;
using System.Collections;
using System.Globalization;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security;
using System.Xml.Schema;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Net;
using System.ServiceModel;
using GeneXus.WebServices;
using GeneXus.Http.Client;
namespace GeneXus.Programs.chatbot.dialogflow {
   /// <summary>
   /// Callers either run execute on a context-sharing instance or use executeSubmit for a
   /// background run. Both paths set the six inputs, then call initialize, then executePrivate, in
   /// that order.
   /// </summary>
   public class chatbotdialogflow : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and sets IsMain, so
      /// cleanup closes this context's connections.
      /// </summary>
      public chatbotdialogflow( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Shares the caller's context with IsMain false, so cleanup leaves the caller's connections
      /// open. The recursive redirect call in executePrivate uses this form.
      /// </summary>
      public chatbotdialogflow( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The inputs are stored before initialize, which resets only
      /// working fields and leaves these six untouched. executePrivate then runs on the calling
      /// thread.
      /// </summary>
      public void execute( Guid aP0_UserId ,
                           String aP1_ClientId ,
                           PrireNor aP2_Context ,
                           String aP3_ChatbotInstance ,
                           String aP4_SerializedContext ,
                           String aP5_PreviousContext )
      {
         this.AV29UserId = aP0_UserId;
         this.AV10ClientId = aP1_ClientId;
         this.AV12Context = aP2_Context;
         this.AV9ChatbotInstance = aP3_ChatbotInstance;
         this.AV25SerializedContext = aP4_SerializedContext;
         this.AV42PreviousContext = aP5_PreviousContext;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Fire-and-forget variant. It builds a fresh standalone instance, configures it from this
      /// context with SetSubmitInitialConfig, copies the inputs and queues executePrivate on the
      /// thread pool with the current culture propagated. It returns before the HTTP request is
      /// made, and nothing is reported back to the caller.
      /// </summary>
      public void executeSubmit( Guid aP0_UserId ,
                                 String aP1_ClientId ,
                                 PrireNor aP2_Context ,
                                 String aP3_ChatbotInstance ,
                                 String aP4_SerializedContext ,
                                 String aP5_PreviousContext )
      {
         chatbotdialogflow objchatbotdialogflow;
         objchatbotdialogflow = new chatbotdialogflow();
         objchatbotdialogflow.AV29UserId = aP0_UserId;
         objchatbotdialogflow.AV10ClientId = aP1_ClientId;
         objchatbotdialogflow.AV12Context = aP2_Context;
         objchatbotdialogflow.AV9ChatbotInstance = aP3_ChatbotInstance;
         objchatbotdialogflow.AV25SerializedContext = aP4_SerializedContext;
         objchatbotdialogflow.AV42PreviousContext = aP5_PreviousContext;
         objchatbotdialogflow.context.SetSubmitInitialConfig(context);
         objchatbotdialogflow.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objchatbotdialogflow);
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance, writes any exception to the event log and
      /// rethrows it on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((chatbotdialogflow)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Sets the process-wide protocol list for ServicePointManager before any HTTP call, so
         // every later request in the process is affected, not only this one.
         ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 ;
         // Reads the endpoint URL and token, plus user and password, configured for the named
         // chatbot instance.
         new conversationalconfiguration(context ).execute(  AV9ChatbotInstance, out  AV28User, out  AV20Password, out  AV27Url, out  AV31Token) ;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Serialized Context: " + AV25SerializedContext) ;
         // The serialized context is parsed twice: first the whole JSON, then the string under its
         // "context" key. After that the working context holds only the inner object, and "system"
         // is then removed from it.
         AV44WorkingContext.FromJSonString(AV25SerializedContext, null);
         AV44WorkingContext.FromJSonString(AV44WorkingContext.Get("context"), null);
         AV44WorkingContext.Remove("system");
         AV14ContextOut.Remove("}");
         // The user's text arrives as GXInput on the incoming context. It is copied into the
         // working context and also kept aside for the $GXUserInput substitution later.
         AV44WorkingContext.Set("GXInput", AV12Context.Get("GXInput"));
         AV43UserInput = AV12Context.Get("GXInput");
         // The same serialized JSON is also read as a typed result so its output contexts can be
         // scanned.
         AV50DialogflowResult.FromJSonString(AV25SerializedContext, null);
         // One-based loop over the output contexts that keeps the parameters of each one named
         // GXContext as JSON. When several match, the last one wins; when none match, the previous
         // context object stays empty.
         AV55GXV1 = 1;
         while ( AV55GXV1 <= AV50DialogflowResult.gxTpr_Queryresult.gxTpr_Outputcontexts.Count )
         {
            AV34ContextObject = ((SdtDialogflowResult_queryResult_outputContextsItem)AV50DialogflowResult.gxTpr_Queryresult.gxTpr_Outputcontexts.Item(AV55GXV1));
            if ( StringUtil.StrCmp(AV34ContextObject.gxTpr_Name, "GXContext") == 0 )
            {
               AV41PreviousContextObject = AV34ContextObject.gxTpr_Parameters.ToJSonString(false);
            }
            AV55GXV1 = (int)(AV55GXV1+1);
         }
         // A non-empty GXRedirect is passed to contextadapter and decides whether the body is
         // reshaped below.
         AV38Redirection = AV44WorkingContext.Get("GXRedirect");
         new contextadapter(context ).execute(  AV44WorkingContext,  AV50DialogflowResult,  AV43UserInput,  AV38Redirection, out  AV26ToRequest) ;
         // With no redirect, the adapter's output is parsed into the query type and re-serialized,
         // so the body sent has that type's shape.
         if ( StringUtil.StrCmp(AV38Redirection, "") == 0 )
         {
            AV49DialogflowQuery.FromJSonString(AV26ToRequest, null);
            AV26ToRequest = AV49DialogflowQuery.ToJSonString(false);
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Request body: " + AV26ToRequest) ;
         AV16HTTPClient.AddHeader("Content-Type", "application/json");
         // The token is trimmed before it is placed after "Bearer ".
         AV16HTTPClient.AddHeader("Authorization", StringUtil.Format( "Bearer %1", StringUtil.Trim( AV31Token), "", "", "", "", "", "", "", ""));
         AV16HTTPClient.AddString( AV26ToRequest);
         // The literal GXSession in the configured URL is replaced by the user's Guid text, so
         // each user id gets its own session segment. For example, a URL ending in
         // /sessions/GXSession ends in /sessions/ followed by the Guid.
         AV16HTTPClient.Execute("POST", StringUtil.StringReplace( AV27Url, "GXSession", AV29UserId.ToString( )));
         AV46Response = AV16HTTPClient.ToString();
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Response body: " + AV46Response) ;
         // The typed result is now loaded from the response body.
         AV50DialogflowResult.FromJSonString(AV46Response, null);
         AV50DialogflowResult.gxTpr_Queryresult.gxTpr_Parameters.gxTpr_Gxsession = AV36Session;
         // ContextOut is loaded three times, each time from a member of the JSON before it: first
         // the response, then its queryResult, then that member's parameters.
         AV14ContextOut.FromJSonString(AV46Response, null);
         AV14ContextOut.FromJSonString(AV14ContextOut.Get("queryResult"), null);
         AV14ContextOut.FromJSonString(AV14ContextOut.Get("parameters"), null);
         AV56GXV2 = 1;
         // Second scan, this time over the response's output contexts: each GXContext entry's
         // parameters are loaded into ContextOut, and its GXAction is copied across.
         while ( AV56GXV2 <= AV50DialogflowResult.gxTpr_Queryresult.gxTpr_Outputcontexts.Count )
         {
            AV34ContextObject = ((SdtDialogflowResult_queryResult_outputContextsItem)AV50DialogflowResult.gxTpr_Queryresult.gxTpr_Outputcontexts.Item(AV56GXV2));
            if ( StringUtil.StrCmp(AV34ContextObject.gxTpr_Name, "GXContext") == 0 )
            {
               AV14ContextOut.FromJSonString(AV34ContextObject.gxTpr_Parameters.ToJSonString(false), null);
               AV14ContextOut.Set("GXAction", AV34ContextObject.gxTpr_Parameters.gxTpr_Gxaction);
               AV34ContextObject.gxTpr_Parameters.gxTpr_Gxsession = AV36Session;
            }
            AV56GXV2 = (int)(AV56GXV2+1);
         }
         // GXOutput is the fulfillment text with $GXUserInput replaced by the user's input. For
         // example, "You said $GXUserInput" with input "hi" becomes "You said hi".
         AV14ContextOut.Set("GXOutput", StringUtil.StringReplace( AV50DialogflowResult.gxTpr_Queryresult.gxTpr_Fulfillmenttext, "$GXUserInput", AV43UserInput));
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Output: " + AV14ContextOut.Get("GXOutput")) ;
         // Both SD component keys are set empty, so values loaded from the response parameters do
         // not reach the handler.
         AV14ContextOut.Set("GXComponentSD", "");
         AV14ContextOut.Set("GXCallPanelSD", "");
         // Set after the loop, so the GXAction from queryResult.parameters replaces any value
         // copied from a GXContext entry.
         AV14ContextOut.Set("GXAction", AV50DialogflowResult.gxTpr_Queryresult.gxTpr_Parameters.gxTpr_Gxaction);
         // The handler name is derived from the instance name. For example, "Sales" gives module
         // "saleschatbot" and service "saleschatbot.handler".
         AV51ChatbotModule = StringUtil.Lower( AV9ChatbotInstance) + "chatbot";
         AV48RestService = StringUtil.Format( "%1.handler", AV51ChatbotModule, "", "", "", "", "", "", "", "");
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Call to: " + AV48RestService) ;
         // The handler receives the context wrapped as {"context": ...}; the wrapper is removed
         // again after the call.
         AV40FinalContext = " { \"context\" : " + AV14ContextOut.ToJSonString() + " }";
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Context Pre Handler: " + AV40FinalContext) ;
         try
         {
            // Arguments go in an object array and are read back after the call, because the
            // handler's in/out parameters return through the same array.
            args = new Object[] {(string)AV40FinalContext,(string)AV41PreviousContextObject,(string)AV40FinalContext} ;
            // Resolves and runs the handler by name at run time, passing the current context as
            // its constructor argument.
            ClassLoader.WebExecute(AV48RestService,"GeneXus.Programs",AV48RestService.ToLower().Trim(), new Object[] {context }, "execute" ,args);
            if ( ( args != null ) && ( args.Length == 3 ) )
            {
               AV40FinalContext = (string)(args[0]) ;
               AV41PreviousContextObject = (string)(args[1]) ;
               AV40FinalContext = (string)(args[2]) ;
            }
         }
         catch ( GxClassLoaderException )
         {
            // If the handler cannot be loaded as a class, a URL is built in context.wjLoc instead.
            // ".aspx" is appended unless the name already ends with it, and each argument is
            // URL-encoded and separated by commas.
            if ( AV48RestService.Trim().Length < 6 || AV48RestService.Substring( AV48RestService.Trim().Length-5, 5) != ".aspx" )
            {
               context.wjLoc = string.Concat( AV48RestService, ".aspx?", GXUtil.UrlEncode( StringUtil.RTrim( AV40FinalContext)), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV41PreviousContextObject)), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV40FinalContext)));
            }
            else
            {
               context.wjLoc = string.Concat( AV48RestService, "?", GXUtil.UrlEncode( StringUtil.RTrim( AV40FinalContext)), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV41PreviousContextObject)), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV40FinalContext)));
            }
         }
         // ContextOut is cleared before loading the handler's result, so keys taken from the
         // response do not carry over.
         AV14ContextOut.Clear();
         AV14ContextOut.FromJSonString(AV40FinalContext, null);
         // The handler's result, still wrapped, is kept as the serialized context for a recursive
         // call if a redirect is requested.
         AV39ContextRedirection = AV40FinalContext;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Contextout from Context final: " + AV14ContextOut.ToJSonString()) ;
         AV14ContextOut.FromJSonString(AV14ContextOut.Get("context"), null);
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Contextout from get Context: " + AV14ContextOut.ToJSonString()) ;
         AV45OutputMessage = AV14ContextOut.Get("GXOutput");
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Output message: " + AV45OutputMessage) ;
         AV52ComponentWeb = AV14ContextOut.Get("GXComponentWeb");
         // A non-empty GXComponentWeb selects response type RP with the repeat label "See again";
         // otherwise the type is R with no label.
         if ( StringUtil.StrCmp(AV52ComponentWeb, "") != 0 )
         {
            AV47ResponseType = "RP";
            AV21RepeatText = "See again";
         }
         else
         {
            AV21RepeatText = "";
            AV47ResponseType = "R";
         }
         AV38Redirection = AV14ContextOut.Get("GXRedirect");
         // A redirect repeats the whole turn recursively. The handler's wrapped result becomes the
         // serialized context and the original serialized context becomes the previous context.
         // The recursion ends once a handler returns no GXRedirect.
         if ( StringUtil.StrCmp(AV38Redirection, "") != 0 )
         {
            new chatbotdialogflow(context ).execute( AV29UserId,  AV10ClientId,  AV14ContextOut,  AV9ChatbotInstance,  AV39ContextRedirection,  AV25SerializedContext) ;
         }
         else
         {
            // With no redirect, the adapter turns the final context into the serialized form
            // stored with the message. That form is also kept under GXSerializedContext in
            // ContextOut.
            new contextadapter(context ).execute(  AV14ContextOut,  AV50DialogflowResult,  AV43UserInput,  AV38Redirection, out  AV40FinalContext) ;
            AV14ContextOut.Clear();
            AV14ContextOut.FromJSonString(AV40FinalContext, null);
            AV14ContextOut.Set("GXSerializedContext", AV40FinalContext);
            // Hands the message to CommonChatbots.NewMessage by name. The fourth argument is
            // always an empty string, and the same URL fallback as the handler call applies if the
            // class cannot be loaded.
            AV48RestService = "CommonChatbots.NewMessage";
            try
            {
               args = new Object[] {(Guid)AV29UserId,(string)AV47ResponseType,(string)AV45OutputMessage,(string)"",(string)AV40FinalContext,(string)AV21RepeatText,(string)AV10ClientId,(string)AV9ChatbotInstance} ;
               ClassLoader.WebExecute(AV48RestService,"GeneXus.Programs",AV48RestService.ToLower().Trim(), new Object[] {context }, "execute" ,args);
               // Values the procedure changed are copied back from the array, except the fourth
               // slot.
               if ( ( args != null ) && ( args.Length == 8 ) )
               {
                  AV29UserId = (Guid)(args[0]) ;
                  AV47ResponseType = (string)(args[1]) ;
                  AV45OutputMessage = (string)(args[2]) ;
                  AV40FinalContext = (string)(args[4]) ;
                  AV21RepeatText = (string)(args[5]) ;
                  AV10ClientId = (string)(args[6]) ;
                  AV9ChatbotInstance = (string)(args[7]) ;
               }
            }
            catch ( GxClassLoaderException )
            {
               if ( AV48RestService.Trim().Length < 6 || AV48RestService.Substring( AV48RestService.Trim().Length-5, 5) != ".aspx" )
               {
                  context.wjLoc = string.Concat( AV48RestService, ".aspx?", GXUtil.UrlEncode( AV29UserId.ToString()), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV47ResponseType)), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV45OutputMessage)), ",", GXUtil.UrlEncode( StringUtil.RTrim( "")), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV40FinalContext)), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV21RepeatText)), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV10ClientId)), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV9ChatbotInstance)));
               }
               else
               {
                  context.wjLoc = string.Concat( AV48RestService, "?", GXUtil.UrlEncode( AV29UserId.ToString()), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV47ResponseType)), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV45OutputMessage)), ",", GXUtil.UrlEncode( StringUtil.RTrim( "")), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV40FinalContext)), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV21RepeatText)), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV10ClientId)), ",", GXUtil.UrlEncode( StringUtil.RTrim( AV9ChatbotInstance)));
               }
            }
            // The client identified by ClientId receives the whole outgoing context as JSON in a
            // web notification.
            AV18NotificationInfo.gxTpr_Id = AV10ClientId;
            AV18NotificationInfo.gxTpr_Message = AV14ContextOut.ToJSonString();
            AV30WebNotification.notifyclient(AV10ClientId, AV18NotificationInfo);
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain), then calls
      /// exitApplication.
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
      /// Resets every working field and the context error code. The typed objects and the HTTP
      /// client stay null until this runs, so executePrivate depends on it being called first.
      /// </summary>
      public override void initialize( )
      {
         AV28User = "";
         AV20Password = "";
         AV27Url = "";
         AV31Token = "";
         AV44WorkingContext = new PrireNor();
         AV14ContextOut = new PrireNor();
         AV43UserInput = "";
         AV50DialogflowResult = new SdtDialogflowResult(context);
         AV34ContextObject = new SdtDialogflowResult_queryResult_outputContextsItem(context);
         AV41PreviousContextObject = "";
         AV38Redirection = "";
         AV26ToRequest = "";
         AV49DialogflowQuery = new SdtDialogflowQuery(context);
         AV16HTTPClient = new GxHttpClient( context);
         AV46Response = "";
         AV36Session = "";
         AV51ChatbotModule = "";
         AV48RestService = "";
         AV40FinalContext = "";
         AV39ContextRedirection = "";
         AV45OutputMessage = "";
         AV52ComponentWeb = "";
         AV47ResponseType = "";
         AV21RepeatText = "";
         AV18NotificationInfo = new GeneXus.Core.genexus.web.notifications.SdtNotificationInfo(context);
         AV30WebNotification = new GeneXus.Core.genexus.web.notifications.SdtWebNotification(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// One-based indexes for the two output-context scans.
      /// </summary>
      private int AV55GXV1 ;
      private int AV56GXV2 ;
      private string AV47ResponseType ;
      private string AV25SerializedContext ;
      private string AV42PreviousContext ;
      private string AV28User ;
      private string AV20Password ;
      private string AV41PreviousContextObject ;
      private string AV26ToRequest ;
      private string AV46Response ;
      private string AV40FinalContext ;
      private string AV39ContextRedirection ;
      private string AV10ClientId ;
      private string AV9ChatbotInstance ;
      private string AV27Url ;
      private string AV31Token ;
      private string AV43UserInput ;
      private string AV38Redirection ;
      private string AV36Session ;
      private string AV51ChatbotModule ;
      private string AV48RestService ;
      private string AV45OutputMessage ;
      private string AV52ComponentWeb ;
      private string AV21RepeatText ;
      private Guid AV29UserId ;
      /// <summary>
      /// Argument array shared by both run-time calls and replaced before each one.
      /// </summary>
      private Object[] args ;
      private GxHttpClient AV16HTTPClient ;
      private PrireNor AV12Context ;
      private PrireNor AV44WorkingContext ;
      private PrireNor AV14ContextOut ;
      private SdtDialogflowResult AV50DialogflowResult ;
      private SdtDialogflowResult_queryResult_outputContextsItem AV34ContextObject ;
      private SdtDialogflowQuery AV49DialogflowQuery ;
      private GeneXus.Core.genexus.web.notifications.SdtNotificationInfo AV18NotificationInfo ;
      private GeneXus.Core.genexus.web.notifications.SdtWebNotification AV30WebNotification ;
   }

   /// <summary>
   /// Token response data type, serialized as RefreshTokenResult in the Chatbot namespace.
   /// expires_in is held as a decimal and exposed to XML as a string.
   /// </summary>
   [XmlRoot(ElementName="RefreshTokenResult")]
 [XmlType(TypeName="RefreshTokenResult" , Namespace="Chatbot" )]
 [Serializable]
 [XmlSerializerFormat]
 public class SdtRefreshTokenResult : GxUserType
 {
    /// <summary>
    /// Both strings start empty, and expires_in starts at the decimal default of zero.
    /// </summary>
    public SdtRefreshTokenResult( )
    {
       /* Constructor for complex type Sdt */
       gxTv_SdtRefreshTokenResult_Access_token = "";

       gxTv_SdtRefreshTokenResult_Token_type = "";

    }

    public SdtRefreshTokenResult( IGxContext context )
    {
       this.context = context;
       initialize();
    }

    private static Hashtable mapper;
    /// <summary>
    /// The table is created empty on first use and nothing in this class adds to it, so every
    /// lookup returns null.
    /// </summary>
    public override String JsonMap( String value )
    {
       if ( mapper == null )
       {
          mapper = new Hashtable();
       }
       return (String)mapper[value] ;
    }

    public override void ToJSON( )
    {
       ToJSON(true) ;
       return  ;
    }

    /// <summary>
    /// Writes the three properties in the order access_token, token_type, expires_in.
    /// </summary>
    public override void ToJSON(bool includeState)
    {
       AddObjectProperty("access_token", gxTpr_Access_token, false);

       AddObjectProperty("token_type", gxTpr_Token_type, false);

       AddObjectProperty("expires_in", gxTpr_Expires_in, false);
       return  ;
    }

   [SoapElement(ElementName="access_token" )]
   [XmlElement(ElementName="access_token"   )]
   public string gxTpr_Access_token
   {
      get {
         return gxTv_SdtRefreshTokenResult_Access_token ;
      }

      set {
         gxTv_SdtRefreshTokenResult_Access_token = (string)(value);
         SetDirty("Access_token");
      }

   }

   [SoapElement(ElementName="token_type" )]
   [XmlElement(ElementName="token_type"   )]
   public string gxTpr_Token_type
   {
      get {
         return gxTv_SdtRefreshTokenResult_Token_type ;
      }

      set {
         gxTv_SdtRefreshTokenResult_Token_type = (string)(value);
         SetDirty("Token_type");
      }

   }

   /// <summary>
   /// Text form of expires_in for XML and SOAP. It uses the invariant culture in both directions,
   /// so "3600.5" reads as 3600.5 under any locale.
   /// </summary>
   [SoapElement(ElementName="expires_in" )]
   [XmlElement(ElementName="expires_in"   )]
   public string gxTpr_Expires_in_double
   {
      get {
         return Convert.ToString(gxTv_SdtRefreshTokenResult_Expires_in, CultureInfo.InvariantCulture) ;
      }

      set {
         gxTv_SdtRefreshTokenResult_Expires_in = (decimal)(Convert.ToDecimal(value, CultureInfo.InvariantCulture));
      }

   }

   /// <summary>
   /// Numeric form used in code and by ToJSON. It is hidden from XML and SOAP, which use the string
   /// property above.
   /// </summary>
   [SoapIgnore]
   [XmlIgnore]
   public decimal gxTpr_Expires_in
   {
      get {
         return gxTv_SdtRefreshTokenResult_Expires_in ;
      }

      set {
         gxTv_SdtRefreshTokenResult_Expires_in = (decimal)(value);
         SetDirty("Expires_in");
      }

   }

   public  void initialize( )
   {
      gxTv_SdtRefreshTokenResult_Access_token = "";

      gxTv_SdtRefreshTokenResult_Token_type = "";

      return  ;
   }

   protected string gxTv_SdtRefreshTokenResult_Access_token;

   protected string gxTv_SdtRefreshTokenResult_Token_type;

   protected decimal gxTv_SdtRefreshTokenResult_Expires_in;

}
 /// <summary>
 /// Data-contract wrapper over SdtRefreshTokenResult; each property reads and writes the wrapped
 /// object.
 /// </summary>
 [DataContract(Name=@"RefreshTokenResult", Namespace="Chatbot")]
public class SdtRefreshTokenResult_RESTInterface : GxGenericCollectionItem<SdtRefreshTokenResult>, System.Web.SessionState.IRequiresSessionState
{
   public SdtRefreshTokenResult_RESTInterface( ) : base()
   {
   }

   public SdtRefreshTokenResult_RESTInterface( SdtRefreshTokenResult psdt ) : base(psdt)
   {
   }

   #region Rest Properties
   [DataMember( Name="access_token" , Order=0 )]
   public  string gxTpr_Access_token
   {
      get {
         return sdt.gxTpr_Access_token  ;
      }

      set {
         sdt.gxTpr_Access_token = (string)(value);
      }

   }

   [DataMember( Name="token_type" , Order=1 )]
   public  string gxTpr_Token_type
   {
      get {
         return sdt.gxTpr_Token_type  ;
      }

      set {
         sdt.gxTpr_Token_type = (string)(value);
      }

   }

   /// <summary>
   /// expires_in travels as text. It is formatted with StringUtil.Str at length 10 with 5 decimals
   /// and left-trimmed, then parsed back with "." as the decimal separator.
   /// </summary>
   [DataMember( Name="expires_in" , Order=2 )]
   public  String gxTpr_Expires_in
   {
      get {
         return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Expires_in, 10, 5)) ;
      }

      set {
         sdt.gxTpr_Expires_in = (decimal)(NumberUtil.Val( value, "."));
      }

   }

   #endregion

   public SdtRefreshTokenResult sdt
   {
      get {
         return (SdtRefreshTokenResult)Sdt ;
      }

      set {
         Sdt = value ;
      }

   }

   /// <summary>
   /// Runs before data-contract deserialization sets any property. It creates the wrapped object if
   /// absent, so the property setters never dereference null.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtRefreshTokenResult() ;
      }
   }

}
}
