/*
 * Entry points for evaluating a model with a provider. A run parses the provider's properties JSON
 * into AV14Properties through jsonproperties and then ends with cleanup. The measure and messages
 * handed back are the fresh objects that initialize creates.
 */
namespace GeneXus.AI.dravador.zprovider.ibm.wrap.custom
{
    using GeneXus.AI.dravador.configuration;
    using GeneXus.AI.dravador.custom;
    using GeneXus.AI.dravador.zcommon.json;
    using GeneXus.AI.dravador.zprovider.ibm.core.utils;
    using GeneXus.Application;
    using GeneXus.Data.NTier;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    public class evaluate : GXProcedure
    {
        /// <summary>
        /// Standalone use: builds its own context and data stores and marks the procedure as main,
        /// so cleanup closes its connections.
        /// </summary>
        public evaluate( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Carmine", false);
        }

        /// <summary>
        /// Uses the caller's context without owning it, so that context's connections stay open
        /// after cleanup.
        /// </summary>
        public evaluate( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( SdtModel aP0_model ,
                             SdtProvider aP1_provider ,
                             out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                             out SdtMeasure aP3_Measure )
        {
            // Model and provider are stored before initialize, which resets only the messages,
            // measure and properties fields, so both survive it.
            this.AV12model = aP0_model;
            this.AV13provider = aP1_provider;
            this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
            this.AV9Measure = new SdtMeasure(context) ;
            initialize();
            ExecutePrivate();
            aP2_Messages=this.AV11Messages;
            aP3_Measure=this.AV9Measure;
        }

        /// <summary>
        /// Returns the measure directly; the aP3_Measure field only receives the out argument, and
        /// the messages still come back through their out parameter.
        /// </summary>
        public SdtMeasure executeUdp( SdtModel aP0_model ,
                                      SdtProvider aP1_provider ,
                                      out GXBaseCollection<SdtMessages_Message> aP2_Messages )
        {
            execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Measure);
            return AV9Measure ;
        }

        /// <summary>
        /// Mirrors execute but hands the run to SubmitImpl without calling initialize first.
        /// </summary>
        public void executeSubmit( SdtModel aP0_model ,
                                   SdtProvider aP1_provider ,
                                   out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                   out SdtMeasure aP3_Measure )
        {
            this.AV12model = aP0_model;
            this.AV13provider = aP1_provider;
            this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
            this.AV9Measure = new SdtMeasure(context) ;
            SubmitImpl();
            aP2_Messages=this.AV11Messages;
            aP3_Measure=this.AV9Measure;
        }

        protected override void ExecutePrivate( )
        {
            // GXt_properties1 holds the out result of jsonproperties until it is copied into
            // AV14Properties.
            GXt_properties1 = AV14Properties;
            new jsonproperties(context ).execute( AV13provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
            AV14Properties = GXt_properties1;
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
         AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV9Measure = new SdtMeasure(context);
         AV14Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
      }

         private PrireNor AV14Properties ;
         private PrireNor GXt_properties1 ;
         private SdtModel AV12model ;
         private SdtProvider AV13provider ;
         private GXBaseCollection<SdtMessages_Message> AV11Messages ;
         private SdtMeasure AV9Measure ;
         private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
         private SdtMeasure aP3_Measure ;
   }

}
