/*
 * Turns a media payload into a "MediaUrl" form variable on the caller's HTTP client.
 * ExecutePrivate parses the body as media JSON and passes its URL straight through, adding no
 * messages, so the returned collection is empty. The client is passed by ref and handed back, but
 * AddVariable already changes the caller's client object, so the variable is there whichever way
 * the caller reads it.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Data.ADO;
namespace GeneXus.Programs.zalvovex.whatsapp.twilio {
   public class getmediabody : GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context and closes its connections in cleanup because IsMain
      /// is set.
      /// </summary>
      public getmediabody( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false keeps cleanup from closing the shared
      /// connections.
      /// </summary>
      public getmediabody( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP0_Body is the payload JSON; aP1_HttpClient must already exist because ExecutePrivate
      /// adds a variable to it.
      /// </summary>
      public void execute( string aP0_Body ,
                           ref GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV8Body = aP0_Body;
         this.AV9HttpClient = aP1_HttpClient;
         this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP1_HttpClient=this.AV9HttpClient;
         aP2_Messages=this.AV11Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Body ,
                                                                             ref GeneXus.Http.Client.GxHttpClient aP1_HttpClient )
      {
         execute(aP0_Body, ref aP1_HttpClient, out aP2_Messages);
         return AV11Messages ;
      }

      public void executeSubmit( string aP0_Body ,
                                 ref GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV8Body = aP0_Body;
         this.AV9HttpClient = aP1_HttpClient;
         this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_HttpClient=this.AV9HttpClient;
         aP2_Messages=this.AV11Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Parses into the object made by initialize; fields absent from the JSON keep that
         // object's defaults.
         AV10MediaMessage.FromJSonString(AV8Body, null);
         // The URL is added as is, with no check, so an empty URL still produces an empty MediaUrl
         // variable.
         AV9HttpClient.AddVariable("MediaUrl", AV10MediaMessage.gxTpr_Url);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Fresh collection and media object per run, so values from an earlier call do not carry
         // over.
         AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV10MediaMessage = new GeneXus.Programs.zalvovex.message.SdtMediaMessage(context);
      }

      private string AV8Body ;
      private GeneXus.Http.Client.GxHttpClient AV9HttpClient ;
      private GeneXus.Http.Client.GxHttpClient aP1_HttpClient ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GeneXus.Programs.zalvovex.message.SdtMediaMessage AV10MediaMessage ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
   }

}
