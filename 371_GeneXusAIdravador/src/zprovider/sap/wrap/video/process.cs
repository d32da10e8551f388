/*
 * Defines the video-processing entry point as a GeneXus procedure that takes a video string, a
 * locale, a callback object string and a provider, and returns a video id along with the messages
 * collection. ExecutePrivate only calls cleanup. The returned video id is therefore the empty
 * string that both execute and initialize assign, and the messages come back as passed in.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.sap.wrap.video {
public class process : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context, and IsMain true makes cleanup close its connections.
      /// </summary>
      public process( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public process( IGxContext context )
      {
         this.context = context;
		 IsMain = false;
      }

      public void execute( string aP0_video ,
                           string aP1_locale ,
                           string aP2_callbackObject ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                           ref GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                           out string aP5_videoId )
      {
         this.AV12video = aP0_video;
         this.AV9locale = aP1_locale;
         this.AV8callbackObject = aP2_callbackObject;
         this.AV11provider = aP3_provider;
         this.AV10Messages = aP4_Messages;
         this.AV13videoId = "" ;
         // initialize runs after the inputs are stored and sets the video id to empty again.
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV10Messages;
         aP5_videoId=this.AV13videoId;
      }

      public string executeUdp( string aP0_video ,
                                string aP1_locale ,
                                string aP2_callbackObject ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                ref GXBaseCollection<SdtMessages_Message> aP4_Messages )
      {
         // The out value is stored only to match the signature; the return value is AV13videoId.
         execute(aP0_video, aP1_locale, aP2_callbackObject, aP3_provider, ref aP4_Messages, out aP5_videoId);
         return AV13videoId ;
      }

      public void executeSubmit( string aP0_video ,
                                 string aP1_locale ,
                                 string aP2_callbackObject ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                                 out string aP5_videoId )
      {
         this.AV12video = aP0_video;
         this.AV9locale = aP1_locale;
         this.AV8callbackObject = aP2_callbackObject;
         this.AV11provider = aP3_provider;
         this.AV10Messages = aP4_Messages;
         this.AV13videoId = "" ;
         // Goes through the base class's SubmitImpl instead of calling initialize and
         // ExecutePrivate directly; the fields are read right after it returns.
         SubmitImpl();
         aP4_Messages=this.AV10Messages;
         aP5_videoId=this.AV13videoId;
      }

      protected override void ExecutePrivate( )
      {
         // The run ends here, and cleanup closes cursors, closes connections only for a standalone
         // instance, and calls ExitApp.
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
         // An empty string is the video id handed back, since nothing later in the run assigns it.
         AV13videoId = "" ;
      }

      private string AV9locale ;
      private string AV8callbackObject ;
      private string AV13videoId ;
      private string AV12video ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
      private string aP5_videoId ;
   }

}
