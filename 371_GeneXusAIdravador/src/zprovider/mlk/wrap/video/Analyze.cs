/*
 * Exposes video analysis for a provider. The caller passes a video identifier, the provider and
 * its message collection by reference, and receives an SdtOutputAnalysis. execute stores the
 * inputs, and initialize replaces the output with a fresh analysis object. ExecutePrivate only
 * releases resources, so the caller gets a blank analysis and its messages back unchanged.
 * executeUdp returns the analysis directly, and executeSubmit fills the same fields and defers to
 * SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.AI.dravador.zprovider.mlk.wrap.video
{
   public class analyze : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context with data stores, so cleanup also closes its
      /// connections.
      /// </summary>
      public analyze( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested use: shares the caller's context; IsMain false leaves its connections open.
      /// </summary>
      public analyze( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_videoId ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
      {
         this.AV11videoId = aP0_videoId;
         this.AV10provider = aP1_provider;
         // The caller's collection is held by reference and written back to the ref parameter
         // after the run.
         this.AV8Messages = aP2_Messages;
         this.AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
         // initialize replaces AV9OutputAnalysis with another new object, discarding the one made
         // just above.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV8Messages;
         aP3_OutputAnalysis=this.AV9OutputAnalysis;
      }

      public GeneXus.AI.dravador.video.SdtOutputAnalysis executeUdp( string aP0_videoId ,
                                                                      GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                                      ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // aP3_OutputAnalysis is a private field used only to absorb the out value; the analysis
         // is returned from AV9OutputAnalysis.
         execute(aP0_videoId, aP1_provider, ref aP2_Messages, out aP3_OutputAnalysis);
         return AV9OutputAnalysis ;
      }

      public void executeSubmit( string aP0_videoId ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
      {
         this.AV11videoId = aP0_videoId;
         this.AV10provider = aP1_provider;
         this.AV8Messages = aP2_Messages;
         this.AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
         // Same field setup as execute, but initialize is not called directly here.
         SubmitImpl();
         aP2_Messages=this.AV8Messages;
         aP3_OutputAnalysis=this.AV9OutputAnalysis;
      }

      protected override void ExecutePrivate( )
      {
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
