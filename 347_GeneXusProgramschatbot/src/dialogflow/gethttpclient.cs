/*
 * Prepares an HTTP client and a target URL for one Dialogflow detectIntent request. ExecutePrivate
 * calls conversationalconfiguration with the instance name and uses the token to add JSON
 * content-type and bearer authorization headers. It then swaps the GXSession placeholder in the
 * returned URL for the session id held in the previous analyze response. The error flag only
 * records whether the configuration lookup returned any message. The client and the URL are built
 * and returned in either case.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs.chatbot.dialogflow
{
   public class gethttpclient : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it owns a new context and loads the data stores, so cleanup closes its
      /// connections.
      /// </summary>
      public gethttpclient( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context, so cleanup leaves the connections open.
      /// </summary>
      public gethttpclient( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// ExecutePrivate reads the session id from the context of the previous analyze response, for
      /// both the log line and the URL.
      /// </summary>
      public void execute( string aP0_Instance ,
                           chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse ,
                           out GeneXus.Http.Client.GxHttpClient aP2_HttpClient ,
                           out string aP3_Url ,
                           out bool aP4_HasErrors ,
                           out GXBaseCollection<SdtMessages_Message> aP5_Messages )
      {
         this.AV11Instance = aP0_Instance;
         this.AV15PreviousAnalyzeResponse = aP1_PreviousAnalyzeResponse;
         this.AV10HttpClient = new GeneXus.Http.Client.GxHttpClient( context) ;
         this.AV18Url = "" ;
         this.AV9HasErrors = false ;
         this.AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         // initialize builds another client, replacing the one created just above. The two inputs
         // are left untouched.
         initialize();
         ExecutePrivate();
         aP2_HttpClient=this.AV10HttpClient;
         aP3_Url=this.AV18Url;
         aP4_HasErrors=this.AV9HasErrors;
         aP5_Messages=this.AV13Messages;
      }

      public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_Instance ,
                                                               chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse ,
                                                               out GeneXus.Http.Client.GxHttpClient aP2_HttpClient ,
                                                               out string aP3_Url ,
                                                               out bool aP4_HasErrors )
      {
         // Returns the messages as the result as well. The messages out value goes to a private
         // field.
         execute(aP0_Instance, aP1_PreviousAnalyzeResponse, out aP2_HttpClient, out aP3_Url, out aP4_HasErrors, out aP5_Messages);
         return AV13Messages ;
      }

      public void executeSubmit( string aP0_Instance ,
                                 chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse ,
                                 out GeneXus.Http.Client.GxHttpClient aP2_HttpClient ,
                                 out string aP3_Url ,
                                 out bool aP4_HasErrors ,
                                 out GXBaseCollection<SdtMessages_Message> aP5_Messages )
      {
         this.AV11Instance = aP0_Instance;
         this.AV15PreviousAnalyzeResponse = aP1_PreviousAnalyzeResponse;
         this.AV10HttpClient = new GeneXus.Http.Client.GxHttpClient( context) ;
         this.AV18Url = "" ;
         this.AV9HasErrors = false ;
         this.AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         // The base class's SubmitImpl starts the work here instead of a direct initialize and
         // ExecutePrivate. The outputs are read from the fields after it returns.
         SubmitImpl();
         aP2_HttpClient=this.AV10HttpClient;
         aP3_Url=this.AV18Url;
         aP4_HasErrors=this.AV9HasErrors;
         aP5_Messages=this.AV13Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Of these outputs, the URL, token and messages feed the steps below. The returned
         // collection replaces the one from initialize.
         new conversationalconfiguration(context ).execute(  AV11Instance, out  AV14Password, out  AV18Url, out  AV17Token, out  AV12LanguageCode, out  AV16Project, out  AV13Messages) ;
         // Any message at all sets the flag, and an empty collection means success.
         AV9HasErrors = AV13Messages.Count>0;
         AV10HttpClient.AddHeader("Content-Type", "application/json; charset=utf-8");
         // The token is trimmed before it goes into the header. For example, the token ' abc '
         // gives Bearer abc.
         AV10HttpClient.AddHeader("Authorization", StringUtil.Format( "Bearer %1", StringUtil.Trim( AV17Token), "", "", "", "", "", "", "", ""));
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Dialogflow SessionId: "+AV15PreviousAnalyzeResponse.gxTpr_Context.gxTpr_Gxsessionid, "Chatbot Generator");
         // Must follow the configuration call, which sets AV18Url. For session s42,
         // .../sessions/GXSession:detectIntent becomes .../sessions/s42:detectIntent.
         AV18Url = StringUtil.StringReplace( AV18Url, "GXSession", AV15PreviousAnalyzeResponse.gxTpr_Context.gxTpr_Gxsessionid);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only by a run that owns its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10HttpClient = new GeneXus.Http.Client.GxHttpClient( context) ;
         AV18Url = "" ;
         AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV14Password = "" ;
         AV17Token = "" ;
         AV12LanguageCode = "" ;
         AV16Project = "" ;
      }

      private bool AV9HasErrors ;
      private string AV11Instance ;
      private string AV18Url ;
      private string AV14Password ;
      private string AV17Token ;
      private string AV12LanguageCode ;
      private string AV16Project ;
      /// <summary>
      /// Client handed to the caller with headers set. The URL is not attached to it here.
      /// </summary>
      private GeneXus.Http.Client.GxHttpClient AV10HttpClient ;
      private chatbot.message.SdtAnalyzeResponse AV15PreviousAnalyzeResponse ;
      private GXBaseCollection<SdtMessages_Message> AV13Messages ;
      private GeneXus.Http.Client.GxHttpClient aP2_HttpClient ;
      private string aP3_Url ;
      private bool aP4_HasErrors ;
      private GXBaseCollection<SdtMessages_Message> aP5_Messages ;
   }

}
