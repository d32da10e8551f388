/*
 * Defines the video-analysis entry point as a GeneXus procedure that takes a video id and a
 * provider and returns an output-analysis object along with the messages collection.
 * ExecutePrivate only calls cleanup. The returned object is therefore the empty instance that
 * initialize creates, and the messages come back as they were passed in.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.sap.wrap.video {
public class analyze : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context, and IsMain true makes cleanup close its connections.
      /// </summary>
      public analyze( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public analyze( IGxContext context )
      {
         this.context = context;
		 IsMain = false;
      }

      public void execute( string aP0_videoId ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
      {
         this.AV11videoId = aP0_videoId;
         this.AV10provider = aP1_provider;
         this.AV8Messages = aP2_Messages;
         // This instance is replaced by the one initialize creates next; both are built with the
         // same context.
         this.AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
         initialize();
         ExecutePrivate();
         // The messages field and the output object are copied back so the caller receives what
         // the run left in them.
         aP2_Messages=this.AV8Messages;
         aP3_OutputAnalysis=this.AV9OutputAnalysis;
      }

      public GeneXus.AI.dravador.video.SdtOutputAnalysis executeUdp( string aP0_videoId ,
                                                                      GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                                      ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         // The out value is stored only to match the signature; the return value is
         // AV9OutputAnalysis.
         execute(aP0_videoId, aP1_provider, ref aP2_Messages, out aP3_OutputAnalysis);
         return AV9OutputAnalysis ;
      }

      public void executeSubmit( string aP0_videoId ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                 out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
      {
         this.AV11videoId = aP0_videoId;
         this.AV10provider = aP1_provider;
         this.AV8Messages = aP2_Messages;
         this.AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
         // Goes through the base class's SubmitImpl instead of calling initialize and
         // ExecutePrivate directly; the fields are read right after it returns.
         SubmitImpl();
         aP2_Messages=this.AV8Messages;
         aP3_OutputAnalysis=this.AV9OutputAnalysis;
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
         // Creates the output object that is returned, using the procedure's context.
         AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context);
      }

      private string AV11videoId ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.AI.dravador.video.SdtOutputAnalysis AV9OutputAnalysis ;
      private GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis ;
   }

}
