/*
 * Handles one chat turn for the smart-device client and returns the updated conversation.
 * executePrivate builds the request from the previous Watson response, using the new message as
 * input and the caller's context properties. It posts that request to the URL configured for the
 * instance and parses the reply. Subroutine S111 turns the reply into the context properties
 * returned by reference and the JSON returned as ContextOut. S111 runs once before and once after
 * the by-name call to "<instance>chatbot.handler", the second time without replacing GXOutput.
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
   public class chatbotwatsonsd : GXProcedure {
      string GXt_char1 ;
      Guid AV30UserId ;
      /// <summary>
      /// Controls whether S111 writes the last Watson output text into GXOutput; true on the first
      /// pass, false after the handler has run.
      /// </summary>
      bool AV31ReplaceOutput ;
      string AV33PreviousMessage ;
      string AV32ContextProperties ;
      /// <summary>
      /// Holds the raw HTTP response first, then the adapter's JSON and the handler's result; it is
      /// the value returned as ContextOut.
      /// </summary>
      string AV10ContextOut ;
      string AV28User ;
      string AV17Password ;
      string AV26ToRequest ;
      string AV37SendMessage ;
      string AV8ChatbotInstance ;
      string AV27Url ;
      GxHttpClient AV14HTTPClient ;
      /// <summary>
      /// Shared key/value context: parsed from the incoming properties to build the request, then
      /// cleared and rebuilt from AV10ContextOut by each S111 call.
      /// </summary>
      PrireNor AV13GenericContext ;
      SdtWatsonResponse AV36WatsonPreviousMessage ;
      SdtWatsonResponse AV35WatsonOut ;
      bool returnInSub ;
      string AV42Sendimage_GXI ;
      string AV38SendImage ;
      string AV39ChatbotModule ;
      string AV34RestService ;
      /// <summary>
      /// Targets of the assignments in executeUdp, which has no out parameter of its own.
      /// </summary>
      string aP5_ContextProperties ;
      string aP6_ContextOut ;
      object[] args;
      public chatbotwatsonsd( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      public chatbotwatsonsd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the turn on the calling thread; ContextProperties comes back changed by S111, and
      /// ContextOut holds the final JSON.
      /// </summary>
      public void execute( string aP0_SendMessage ,
                           string aP1_PreviousMessage ,
                           string aP2_SendImage ,
                           string aP3_ChatbotInstance ,
                           Guid aP4_UserId ,
                           ref string aP5_ContextProperties ,
                           out string aP6_ContextOut )
      {
         this.AV37SendMessage = aP0_SendMessage;
         this.AV33PreviousMessage = aP1_PreviousMessage;
         this.AV38SendImage = aP2_SendImage;
         this.AV8ChatbotInstance = aP3_ChatbotInstance;
         this.AV30UserId = aP4_UserId;
         this.AV32ContextProperties = aP5_ContextProperties;
         this.AV10ContextOut = "" ;
         initialize();
         executePrivate();
         aP5_ContextProperties=this.AV32ContextProperties;
         aP6_ContextOut=this.AV10ContextOut;
      }

      /// <summary>
      /// Same as execute, but returns the final JSON as its result instead of through an out
      /// parameter.
      /// </summary>
      public string executeUdp( string aP0_SendMessage ,
                                string aP1_PreviousMessage ,
                                string aP2_SendImage ,
                                string aP3_ChatbotInstance ,
                                Guid aP4_UserId ,
                                ref string aP5_ContextProperties )
      {
         this.AV37SendMessage = aP0_SendMessage;
         this.AV33PreviousMessage = aP1_PreviousMessage;
         this.AV38SendImage = aP2_SendImage;
         this.AV8ChatbotInstance = aP3_ChatbotInstance;
         this.AV30UserId = aP4_UserId;
         this.AV32ContextProperties = aP5_ContextProperties;
         this.AV10ContextOut = "" ;
         initialize();
         executePrivate();
         aP5_ContextProperties=this.AV32ContextProperties;
         aP6_ContextOut=this.AV10ContextOut;
         return AV10ContextOut ;
      }

      /// <summary>
      /// Queues the work on a fresh instance and returns before it runs.
      /// </summary>
      public void executeSubmit( string aP0_SendMessage ,
                                 string aP1_PreviousMessage ,
                                 string aP2_SendImage ,
                                 string aP3_ChatbotInstance ,
                                 Guid aP4_UserId ,
                                 ref string aP5_ContextProperties ,
                                 out string aP6_ContextOut )
      {
         chatbotwatsonsd objchatbotwatsonsd;
         objchatbotwatsonsd = new chatbotwatsonsd();
         objchatbotwatsonsd.AV37SendMessage = aP0_SendMessage;
         objchatbotwatsonsd.AV33PreviousMessage = aP1_PreviousMessage;
         objchatbotwatsonsd.AV38SendImage = aP2_SendImage;
         objchatbotwatsonsd.AV8ChatbotInstance = aP3_ChatbotInstance;
         objchatbotwatsonsd.AV30UserId = aP4_UserId;
         objchatbotwatsonsd.AV32ContextProperties = aP5_ContextProperties;
         objchatbotwatsonsd.AV10ContextOut = "" ;
         objchatbotwatsonsd.context.SetSubmitInitialConfig(context);
         objchatbotwatsonsd.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objchatbotwatsonsd);
         aP5_ContextProperties=this.AV32ContextProperties;
         aP6_ContextOut=this.AV10ContextOut;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((chatbotwatsonsd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",e);
            throw e;
         }
      }

      void executePrivate( )
      {
         System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
         GXt_char1 = "";
         new conversationalconfiguration(context ).execute( AV8ChatbotInstance, out  AV28User, out  AV17Password, out  AV27Url, out  GXt_char1) ;
         // The previous Watson response supplies the request skeleton; only its input text and the
         // two image flags are replaced before sending.
         AV36WatsonPreviousMessage.FromJSonString(AV33PreviousMessage, null);
         AV36WatsonPreviousMessage.gxTpr_Input.gxTpr_Text = AV37SendMessage;
         AV36WatsonPreviousMessage.gxTpr_Context.gxTpr_Gxsetimageresponse = false;
         AV36WatsonPreviousMessage.gxTpr_Context.gxTpr_Gxresponseimage = "";
         // The caller's properties become the context that contextadapter merges into the request
         // body.
         AV13GenericContext.FromJSonString(AV32ContextProperties, null);
         new contextadapter(context ).execute(  AV13GenericContext,  AV36WatsonPreviousMessage, out  AV26ToRequest) ;
         AV14HTTPClient.AddHeader("Content-Type", "application/json");
         AV14HTTPClient.AddHeader("Accept", "application/json");
         AV14HTTPClient.AddAuthentication(0, "Authorization", AV28User, AV17Password);
         new GeneXus.Core.genexus.common.SdtLog(context ).debug( "Chatbot Generator - Request: "+AV26ToRequest) ;
         // As in the web variant, each "[]" is sent as an empty string, so {"entities":[]} is
         // posted as {"entities":""}.
         AV14HTTPClient.AddString( StringUtil.StringReplace( AV26ToRequest, "[]", "\"\""));
         AV14HTTPClient.Execute("POST", AV27Url);
         new GeneXus.Core.genexus.common.SdtLog(context ).info( "Chatbot Generator - Request Performed") ;
         // The raw response body is kept in AV10ContextOut, which S111 parses next.
         AV10ContextOut = ((Object)(AV14HTTPClient)).ToString();
         AV35WatsonOut.FromJSonString(AV10ContextOut, null);
         // Attaches the image the user sent to the response context so it travels with the reply.
         AV35WatsonOut.gxTpr_Context.gxTpr_Gximage = AV38SendImage;
         AV35WatsonOut.gxTpr_Context.gxTpr_Gximage_gxi = AV42Sendimage_GXI;
         // Logs "true" when the response carries no image.
         new GeneXus.Core.genexus.common.SdtLog(context ).debug( "Chatbot Generator - Image: "+StringUtil.BoolToStr( String.IsNullOrEmpty(StringUtil.RTrim( AV35WatsonOut.gxTpr_Context.gxTpr_Gximage)))) ;
         AV31ReplaceOutput = true;
         // First pass: GXOutput is set from the response, and AV10ContextOut is replaced by the
         // adapter's JSON before the handler gets it.
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV39ChatbotModule = StringUtil.Lower( AV8ChatbotInstance) + "chatbot";
         AV34RestService = StringUtil.Format( "%1.handler", AV39ChatbotModule, "", "", "", "", "", "", "", "");
         new GeneXus.Core.genexus.common.SdtLog(context ).debug( "Chatbot Generator - Call to: "+AV34RestService) ;
         try
         {
            // The same string is passed as the first and third argument; the handler's third value
            // is the one kept, since it is copied last.
            args = new object[] {AV10ContextOut,AV33PreviousMessage,AV10ContextOut};
            ClassLoader.WebExecute( AV34RestService, "GeneXus.Programs", AV34RestService.ToLower().Trim(), new Object[] {context}, "execute", args);
            if ( ( args != null ) && ( args.Length == 3 ) )
            {
               AV10ContextOut = (string)(args[0]) ;
               AV33PreviousMessage = (string)(args[1]) ;
               AV10ContextOut = (string)(args[2]) ;
            }
         }
         catch ( GxClassLoaderException )
         {
            // If the handler class cannot be loaded, the web jump location gets ".aspx" unless the
            // name already ends with it. The three encoded arguments follow, separated by commas.
            if ( AV34RestService.Trim().Length < 6 ||  AV34RestService.Substring( AV34RestService.Trim().Length-5, 5)!=".aspx")
            {
               context.wjLoc = AV34RestService+".aspx?"+GXUtil.UrlEncode(StringUtil.RTrim(AV10ContextOut))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV33PreviousMessage))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV10ContextOut));
            }
            else
            {
               context.wjLoc = AV34RestService+"?"+GXUtil.UrlEncode(StringUtil.RTrim(AV10ContextOut))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV33PreviousMessage))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV10ContextOut));
            }
         }
         // Second pass rebuilds both outputs from the handler's result while keeping its GXOutput.
         AV31ReplaceOutput = false;
         S111 ();
         if (returnInSub) { cleanup(); return; }
         cleanup();
      }

      /// <summary>
      /// Unwraps the nested "context" of AV10ContextOut, drops "system", records the sent image,
      /// and optionally sets GXOutput from the last output text. With texts ["A","B"], Count is 2
      /// and Item(2) yields "B". Order matters: AV32ContextProperties is taken from the context
      /// before contextadapter overwrites AV10ContextOut.
      /// </summary>
      protected void S111( )
      {
         AV13GenericContext.Clear();
         AV13GenericContext.FromJSonString(AV10ContextOut, null);
         AV13GenericContext.FromJSonString( AV13GenericContext.Get("context"), null);
         AV13GenericContext.Remove("system");
         AV13GenericContext.Remove("}");
         AV13GenericContext.Set("GXImage", StringUtil.Format( "%1", AV38SendImage, "", "", "", "", "", "", "", ""));
         if ( ( AV35WatsonOut.gxTpr_Output.gxTpr_Text.Count > 0 ) && ( AV31ReplaceOutput ) )
         {
            AV13GenericContext.Set("GXOutput", ((string)AV35WatsonOut.gxTpr_Output.gxTpr_Text.Item(AV35WatsonOut.gxTpr_Output.gxTpr_Text.Count)));
         }
         AV32ContextProperties = AV13GenericContext.ToJSonString();
         AV32ContextProperties = StringUtil.StringReplace( AV32ContextProperties, "\\", "");
         AV32ContextProperties = AV32ContextProperties + "}";
         new contextadapter(context ).execute(  AV13GenericContext,  AV35WatsonOut, out  AV10ContextOut) ;
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then exits.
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
      /// Creates the objects executePrivate depends on; the image values and context properties
      /// come from the caller and are not reset here.
      /// </summary>
      public override void initialize( )
      {
         AV28User = "";
         AV17Password = "";
         AV27Url = "";
         GXt_char1 = "";
         AV36WatsonPreviousMessage = new SdtWatsonResponse(context);
         AV13GenericContext = new PrireNor();
         AV26ToRequest = "";
         AV14HTTPClient = new GxHttpClient( context);
         AV35WatsonOut = new SdtWatsonResponse(context);
         AV42Sendimage_GXI = "";
         AV39ChatbotModule = "";
         AV34RestService = "";
         context.Gx_err = 0;
      }

   }

}
