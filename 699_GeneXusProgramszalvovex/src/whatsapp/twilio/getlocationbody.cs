/*
 * Turns a location payload into a form variable on the caller's HTTP client. ExecutePrivate parses
 * the payload body as location JSON, then adds a "PersistentAction" variable built from the
 * latitude, longitude and display text. Nothing is added to the message collection, so callers get
 * it back empty. The client is passed by ref and written back, but the variable lands on the
 * caller's client object either way because AddVariable changes that object.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Data.ADO;
namespace GeneXus.Programs.zalvovex.whatsapp.twilio {
   public class getlocationbody : GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context, and IsMain makes cleanup close its connections.
      /// </summary>
      public getlocationbody( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so connections stay open for the caller.
      /// </summary>
      public getlocationbody( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP0_Body must hold the payload's JSON text and aP1_HttpClient must be a live client, since
      /// ExecutePrivate calls AddVariable on it.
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
         // Fills the location object created in initialize, so initialize must run before this.
         AV12LocationMessage.FromJSonString(AV8Body, null);
         // Builds "geo:<lat>,<long>|<text>"; for example latitude -34.9, longitude -56.16 and text
         // Office give geo:-34.9,-56.16|Office.
         AV9HttpClient.AddVariable("PersistentAction", "geo:"+AV12LocationMessage.gxTpr_Latitude+","+AV12LocationMessage.gxTpr_Longitude+"|"+AV12LocationMessage.gxTpr_Texttoshow);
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
         // Resets the output collection and makes a fresh location object for each run.
         AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV12LocationMessage = new GeneXus.Programs.zalvovex.message.SdtLocationMessage(context);
      }

      private string AV8Body ;
      private GeneXus.Http.Client.GxHttpClient AV9HttpClient ;
      private GeneXus.Http.Client.GxHttpClient aP1_HttpClient ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GeneXus.Programs.zalvovex.message.SdtLocationMessage AV12LocationMessage ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
   }

}
