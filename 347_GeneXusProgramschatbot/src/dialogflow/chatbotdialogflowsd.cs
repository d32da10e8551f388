/*
 * Sends one chatbot turn to a Dialogflow-style detect-intent endpoint over HTTP and turns the
 * reply into a context JSON string for a handler procedure chosen by the chatbot instance. execute
 * copies the arguments into fields and calls initialize, then executePrivate. executePrivate loads
 * the endpoint settings and pulls the "GXContext" parameters out of the previous reply. It has
 * contextadapter build the request body, posts it, and merges the reply's queryResult parameters
 * into AV12GenericContext. It then calls "<instance>chatbot.handler", and S111 rebuilds
 * ContextProperties from the handler's output. When that context carries GXRedirect, the procedure
 * calls itself again; chatbotdialogflowsd_services exposes execute as a REST POST.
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
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs.chatbot.dialogflow {
   public class chatbotdialogflowsd : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns a new context, so IsMain is true and cleanup closes the
      /// connections.
      /// </summary>
      public chatbotdialogflowsd( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested constructor: shares the caller's context and leaves its connections open in
      /// cleanup; the recursive call and the REST service use it.
      /// </summary>
      public chatbotdialogflowsd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// ContextProperties is in/out: it is read as the JSON of the generic context and comes back
      /// rebuilt by S111. ContextOut starts empty.
      /// </summary>
      public void execute( string aP0_SendMessage ,
                           string aP1_PreviousMessage ,
                           string aP2_SendImage ,
                           string aP3_ChatbotInstance ,
                           Guid aP4_UserId ,
                           ref string aP5_ContextProperties ,
                           out string aP6_ContextOut )
      {
         this.AV36SendMessage = aP0_SendMessage;
         this.AV31PreviousMessage = aP1_PreviousMessage;
         this.AV30SendImage = aP2_SendImage;
         this.AV8ChatbotInstance = aP3_ChatbotInstance;
         this.AV27UserId = aP4_UserId;
         this.AV32ContextProperties = aP5_ContextProperties;
         this.AV11ContextOut = "" ;
         initialize();
         executePrivate();
         aP5_ContextProperties=this.AV32ContextProperties;
         aP6_ContextOut=this.AV11ContextOut;
      }

      public string executeUdp( string aP0_SendMessage ,
                                string aP1_PreviousMessage ,
                                string aP2_SendImage ,
                                string aP3_ChatbotInstance ,
                                Guid aP4_UserId ,
                                ref string aP5_ContextProperties )
      {
         execute(aP0_SendMessage, aP1_PreviousMessage, aP2_SendImage, aP3_ChatbotInstance, aP4_UserId, ref aP5_ContextProperties, out aP6_ContextOut);
         return AV11ContextOut ;
      }

      /// <summary>
      /// Runs a separate instance on the thread pool and returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( string aP0_SendMessage ,
                                 string aP1_PreviousMessage ,
                                 string aP2_SendImage ,
                                 string aP3_ChatbotInstance ,
                                 Guid aP4_UserId ,
                                 ref string aP5_ContextProperties ,
                                 out string aP6_ContextOut )
      {
         chatbotdialogflowsd objchatbotdialogflowsd;
         objchatbotdialogflowsd = new chatbotdialogflowsd();
         objchatbotdialogflowsd.AV36SendMessage = aP0_SendMessage;
         objchatbotdialogflowsd.AV31PreviousMessage = aP1_PreviousMessage;
         objchatbotdialogflowsd.AV30SendImage = aP2_SendImage;
         objchatbotdialogflowsd.AV8ChatbotInstance = aP3_ChatbotInstance;
         objchatbotdialogflowsd.AV27UserId = aP4_UserId;
         objchatbotdialogflowsd.AV32ContextProperties = aP5_ContextProperties;
         objchatbotdialogflowsd.AV11ContextOut = "" ;
         objchatbotdialogflowsd.context.SetSubmitInitialConfig(context);
         objchatbotdialogflowsd.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objchatbotdialogflowsd);
         aP5_ContextProperties=this.AV32ContextProperties;
         aP6_ContextOut=this.AV11ContextOut;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((chatbotdialogflowsd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Enables TLS 1.2, 1.1 and 1.0 before the HTTPS POST; ServicePointManager is
         // process-wide, so other outbound connections get this setting too.
         System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls;
         // Returns user, password, URL and token for the instance; only the URL and the token are
         // used below.
         new conversationalconfiguration(context ).execute(  AV8ChatbotInstance, out  AV26User, out  AV15Password, out  AV25Url, out  AV23Token) ;
         // PreviousMessage is the raw JSON of the last reply, parsed here so its output contexts
         // can be walked.
         AV35DialogflowResult.FromJSonString(AV31PreviousMessage, null);
         AV40GXV1 = 1;
         // Loop over the output contexts, 1-based. Each one has its image flag and image cleared.
         // The parameters of a context named "GXContext" are kept as PreviousContextObject; if
         // several match, the last one wins, and if none does it stays "".
         while ( AV40GXV1 <= AV35DialogflowResult.gxTpr_Queryresult.gxTpr_Outputcontexts.Count )
         {
            AV9ContextObject = ((SdtDialogflowResult_queryResult_outputContextsItem)AV35DialogflowResult.gxTpr_Queryresult.gxTpr_Outputcontexts.Item(AV40GXV1));
            AV9ContextObject.gxTpr_Parameters.gxTpr_Gxsetimageresponse = false;
            AV9ContextObject.gxTpr_Parameters.gxTpr_Gxresponseimage = "";
            if ( StringUtil.StrCmp(AV9ContextObject.gxTpr_Name, "GXContext") == 0 )
            {
               AV29PreviousContextObject = AV9ContextObject.gxTpr_Parameters.ToJSonString(false);
            }
            AV40GXV1 = (int)(AV40GXV1+1);
         }
         // GXRedirect from the incoming ContextProperties decides what contextadapter builds: an
         // event request when it is non-empty, a text query when it is empty.
         AV12GenericContext.FromJSonString(AV32ContextProperties, null);
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Generic context from ContextProperties: " + AV12GenericContext.ToJSonString()) ;
         AV28Redirection = AV12GenericContext.Get("GXRedirect");
         new contextadapter(context ).execute(  AV12GenericContext,  AV35DialogflowResult,  AV36SendMessage,  AV28Redirection, out  AV24ToRequest) ;
         // Text path: the body is re-parsed into the typed query so the message and the language
         // code "en" can be set on it before it is serialized again.
         if ( StringUtil.StrCmp(AV28Redirection, "") == 0 )
         {
            AV34DialogflowQuery.FromJSonString(AV24ToRequest, null);
            AV34DialogflowQuery.gxTpr_Queryinput.gxTpr_Text.gxTpr_Text = AV36SendMessage;
            AV34DialogflowQuery.gxTpr_Queryinput.gxTpr_Text.gxTpr_Languagecode = "en";
            AV24ToRequest = AV34DialogflowQuery.ToJSonString(false);
         }
         AV13HTTPClient.AddHeader("Content-Type", "application/json");
         // The token is trimmed before it goes into the Bearer header.
         AV13HTTPClient.AddHeader("Authorization", StringUtil.Format( "Bearer %1", StringUtil.Trim( AV23Token), "", "", "", "", "", "", "", ""));
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Request: " + AV24ToRequest) ;
         AV13HTTPClient.AddString( AV24ToRequest);
         // The literal "GXSession" in the configured URL is replaced with the string form of
         // UserId, so each user's requests use their own session path.
         AV13HTTPClient.Execute("POST", StringUtil.StringReplace( AV25Url, "GXSession", AV27UserId.ToString()));
         AV35DialogflowResult.gxTpr_Queryresult.gxTpr_Parameters.gxTpr_Gxsession = AV22Session;
         new GeneXus.Core.genexus.common.SdtLog(context).info( "Chatbot Generator - Request Performed") ;
         // The raw reply body is parsed twice. The typed parse feeds GXAction and the fulfillment
         // text. The generic parse is narrowed first to queryResult and then to parameters, so
         // AV12GenericContext ends up holding only the intent parameters.
         AV11ContextOut = AV13HTTPClient.ToString();
         AV35DialogflowResult.FromJSonString(AV11ContextOut, null);
         AV12GenericContext.FromJSonString(AV11ContextOut, null);
         AV12GenericContext.FromJSonString(AV12GenericContext.Get("queryResult"), null);
         AV12GenericContext.FromJSonString(AV12GenericContext.Get("parameters"), null);
         AV12GenericContext.Set("GXAction", AV35DialogflowResult.gxTpr_Queryresult.gxTpr_Parameters.gxTpr_Gxaction);
         // GXOutput is the fulfillment text with $GXUserInput replaced by the user's message: "You
         // said $GXUserInput" with "hi" becomes "You said hi".
         AV12GenericContext.Set("GXOutput", StringUtil.StringReplace( AV35DialogflowResult.gxTpr_Queryresult.gxTpr_Fulfillmenttext, "$GXUserInput", AV36SendMessage));
         AV11ContextOut = AV12GenericContext.ToJSonString();
         // Wrapped as {"context": ...}; S111 later reads the "context" member back out of the
         // handler's result.
         AV11ContextOut = " { \"context\" : " + AV11ContextOut + " }";
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Serialize Results: " + AV11ContextOut) ;
         // The handler name comes from the instance: "Sales" gives "saleschatbot.handler". The
         // same string is used as the class name to load.
         AV37ChatbotModule = StringUtil.Lower( AV8ChatbotInstance) + "chatbot";
         AV33RestService = StringUtil.Format( "%1.handler", AV37ChatbotModule, "", "", "", "", "", "", "", "");
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - Call to: " + AV33RestService) ;
         try
         {
            args = new object[] {(string)AV11ContextOut,(string)AV29PreviousContextObject,(string)AV11ContextOut} ;
            // The handler is loaded by name with this context. Its three arguments are the context
            // JSON, the GXContext parameters and the context JSON again.
            GeneXus.Metadata.ClassLoader.WebExecute(AV33RestService, "GeneXus.Programs", AV33RestService.ToLower().Trim(), new Object[] {context}, "execute", args);
            // After the call, args[0] and then args[2] are both assigned to ContextOut, so args[2]
            // is the value that remains; args[1] replaces PreviousContextObject.
            if ( (args != null) && ( args.Length == 3 ) )
            {
               AV11ContextOut = (string)(args[0]);
               AV29PreviousContextObject = (string)(args[1]);
               AV11ContextOut = (string)(args[2]);
            }
         }
         catch ( GeneXus.Metadata.GxClassLoaderException e )
         {
            // If the class cannot be loaded, the handler is not run here. wjLoc is set to the
            // handler URL with the three arguments URL-encoded and comma-separated, and ".aspx" is
            // added unless the name already ends with it. ContextOut is left as it was, and
            // execution continues to S111.
            if ( AV33RestService.Trim().Length < 6 || AV33RestService.Substring(AV33RestService.Trim().Length-5, 5) != ".aspx" )
            {
               context.wjLoc = AV33RestService + ".aspx?" + GXUtil.UrlEncode(StringUtil.RTrim(AV11ContextOut)) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV29PreviousContextObject)) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV11ContextOut));
            }
            else
            {
               context.wjLoc = AV33RestService + "?" + GXUtil.UrlEncode(StringUtil.RTrim(AV11ContextOut)) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV29PreviousContextObject)) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV11ContextOut));
            }
         }
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Chatbot Generator - To redirect: " + AV12GenericContext.ToJSonString()) ;
         // GXRedirect now comes from the handler's context. When it is set, the procedure runs
         // again with the same message and the updated ContextProperties, and the inner call's
         // ContextOut replaces this one. This repeats for as long as each handler result sets
         // GXRedirect.
         AV28Redirection = AV12GenericContext.Get("GXRedirect");
         AV32ContextProperties = AV12GenericContext.ToJSonString();
         if ( StringUtil.StrCmp(AV28Redirection, "") != 0 )
         {
            new chatbotdialogflowsd(context ).execute(  AV36SendMessage,  AV31PreviousMessage,  AV30SendImage,  AV8ChatbotInstance,  AV27UserId, ref  AV32ContextProperties, out  AV11ContextOut) ;
         }
         cleanup();
      }

      /// <summary>
      /// Rebuilds the session state from the handler output. It takes the "context" member of
      /// ContextOut and adds GXImage from SendImage. That becomes ContextProperties, with every
      /// backslash removed and a "}" appended. contextadapter then overwrites ContextOut with a
      /// request body built from this context and AV35DialogflowResult.
      /// </summary>
      protected void S111( )
      {
         AV12GenericContext.Clear();
         AV12GenericContext.FromJSonString(AV11ContextOut, null);
         AV12GenericContext.FromJSonString(AV12GenericContext.Get("context"), null);
         AV12GenericContext.Set("GXImage", StringUtil.Format( "%1", AV30SendImage, "", "", "", "", "", "", "", ""));
         AV32ContextProperties = AV12GenericContext.ToJSonString();
         AV32ContextProperties = StringUtil.StringReplace( AV32ContextProperties, "\\", "");
         AV32ContextProperties += "}";
         new contextadapter(context ).execute(  AV12GenericContext,  AV35DialogflowResult,  AV36SendMessage,  AV28Redirection, out  AV11ContextOut) ;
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
      /// Creates every working object and string fresh and clears Gx_err; execute and executeSubmit
      /// call it after the arguments are copied in.
      /// </summary>
      public override void initialize( )
      {
         AV26User = "";
         AV15Password = "";
         AV25Url = "";
         AV23Token = "";
         AV35DialogflowResult = new SdtDialogflowResult(context);
         AV9ContextObject = new SdtDialogflowResult_queryResult_outputContextsItem(context);
         AV29PreviousContextObject = "";
         AV12GenericContext = new PrireNor();
         AV28Redirection = "";
         AV24ToRequest = "";
         AV34DialogflowQuery = new SdtDialogflowQuery(context);
         AV13HTTPClient = new GxHttpClient( context);
         AV22Session = "";
         AV37ChatbotModule = "";
         AV33RestService = "";
         context.Gx_err = 0;
      }

      private int AV40GXV1 ;
      private bool returnInSub ;
      private string AV31PreviousMessage ;
      private string AV32ContextProperties ;
      private string AV11ContextOut ;
      private string AV26User ;
      private string AV15Password ;
      private string AV29PreviousContextObject ;
      private string AV24ToRequest ;
      private string AV36SendMessage ;
      private string AV8ChatbotInstance ;
      private string AV25Url ;
      private string AV23Token ;
      private string AV28Redirection ;
      private string AV22Session ;
      private string AV37ChatbotModule ;
      private string AV33RestService ;
      private string AV30SendImage ;
      private Guid AV27UserId ;
      private string aP5_ContextProperties ;
      private string aP6_ContextOut ;
      private object[] args ;
      private GxHttpClient AV13HTTPClient ;
      private PrireNor AV12GenericContext ;
      private SdtDialogflowResult AV35DialogflowResult ;
      private SdtDialogflowResult_queryResult_outputContextsItem AV9ContextObject ;
      private SdtDialogflowQuery AV34DialogflowQuery ;
   }

   /// <summary>
   /// WCF endpoint: a POST to "/" with a wrapped JSON body, whose members match the parameter names
   /// of execute.
   /// </summary>
   [ServiceContract(Namespace="GeneXus.Programs.chatbot.dialogflow.chatbotdialogflowsd_services")]
   [ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
   public class chatbotdialogflowsd_services : GxRestService
   {
      [OperationContract]
      [WebInvoke(Method="POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate="/")]
      public void execute( string SendMessage ,
                           string PreviousMessage ,
                           string SendImage ,
                           string ChatbotInstance ,
                           Guid UserId ,
                           ref string ContextProperties ,
                           out string ContextOut )
      {
         ContextOut = "" ;
         try
         {
            // If the header check fails, the call returns with ContextOut still "".
            if ( ! ProcessHeaders("chatbotdialogflowsd") )
            {
               return  ;
            }
            // The worker shares the service's context, and RunAsMain decides whether its cleanup
            // closes the connections.
            chatbotdialogflowsd worker = new chatbotdialogflowsd(context);
            worker.IsMain = RunAsMain;
            worker.execute(SendMessage,PreviousMessage,SendImage,ChatbotInstance,UserId,ref ContextProperties,out ContextOut );
            worker.cleanup();
         }
         catch ( Exception e )
         {
            // Any exception becomes a web error response; Cleanup runs in every case.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
