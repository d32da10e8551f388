/*
 * Entry points for analyzing a video, identified by id, with a provider. The run itself only calls
 * cleanup. The caller therefore receives a newly created SdtOutputAnalysis and the same messages
 * collection it passed in.
 */
namespace GeneXus.AI.dravador.zprovider.ibm.wrap.video
{
    using GeneXus.AI.dravador.configuration;
    using GeneXus.AI.dravador.video;
    using GeneXus.AI.dravador.zcommon.json;
    using GeneXus.AI.dravador.zcommon.misc;
    using GeneXus.AI.dravador.zprovider.ibm.core.utils;
    using GeneXus.Application;
    using GeneXus.Data.NTier;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    public class analyze : GXProcedure
    {
        /// <summary>
        /// Standalone use: builds its own context and data stores and marks the procedure as main,
        /// so cleanup closes its connections.
        /// </summary>
        public analyze( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Carmine", false);
        }

        /// <summary>
        /// Shares the caller's context; IsMain is false, so cleanup leaves its connections open.
        /// </summary>
        public analyze( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( string aP0_videoId ,
                             SdtProvider aP1_provider ,
                             ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                             out SdtOutputAnalysis aP3_OutputAnalysis )
        {
            this.AV11videoId = aP0_videoId;
            this.AV10provider = aP1_provider;
            // Messages arrive by ref and the caller's collection is kept. initialize below does
            // not replace it and only recreates the output analysis.
            this.AV8Messages = aP2_Messages;
            this.AV9OutputAnalysis = new SdtOutputAnalysis(context) ;
            initialize();
            ExecutePrivate();
            aP2_Messages=this.AV8Messages;
            aP3_OutputAnalysis=this.AV9OutputAnalysis;
        }

        /// <summary>
        /// Returns the analysis directly; the aP3_OutputAnalysis field only receives the out
        /// argument.
        /// </summary>
        public SdtOutputAnalysis executeUdp( string aP0_videoId ,
                                             SdtProvider aP1_provider ,
                                             ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
        {
            execute(aP0_videoId, aP1_provider, ref aP2_Messages, out aP3_OutputAnalysis);
            return AV9OutputAnalysis ;
        }

        /// <summary>
        /// Same handling as execute, but the run goes through SubmitImpl without calling initialize
        /// first.
        /// </summary>
        public void executeSubmit( string aP0_videoId ,
                                   SdtProvider aP1_provider ,
                                   ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                   out SdtOutputAnalysis aP3_OutputAnalysis )
        {
            this.AV11videoId = aP0_videoId;
            this.AV10provider = aP1_provider;
            this.AV8Messages = aP2_Messages;
            this.AV9OutputAnalysis = new SdtOutputAnalysis(context) ;
            SubmitImpl();
            aP2_Messages=this.AV8Messages;
            aP3_OutputAnalysis=this.AV9OutputAnalysis;
        }

        /// <summary>
        /// No analysis request is made here, so the output stays as initialize created it.
        /// </summary>
        protected override void ExecutePrivate( )
        {
            cleanup();
         }

      /// <summary>
      /// Closes cursors, closes connections only for a main procedure, then exits.
      /// </summary>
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
         AV9OutputAnalysis = new SdtOutputAnalysis(context);
      }

      private string AV11videoId ;
      private SdtProvider AV10provider ;
      private GXBaseCollection<SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private SdtOutputAnalysis AV9OutputAnalysis ;
      private SdtOutputAnalysis aP3_OutputAnalysis ;
   }

}
