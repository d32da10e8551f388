/*
 * Model-prediction entry point for the ALI custom wrapper. In the code here, it does nothing but
 * report that the requested model is unsupported. Callers get a message collection holding that
 * error and an empty data-output collection. The data input is stored but never read. Only the
 * model and provider types are used, and only to build the error text.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ali.wrap.custom
{
   public class predict : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context and loads data stores, so cleanup will close its
      /// connections.
      /// </summary>
      public predict( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public predict( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both output collections are created here and again by initialize. The out values are the
      /// ones initialize creates, after ExecutePrivate has filled them.
      /// </summary>
      public void execute( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
                           GeneXus.AI.dravador.custom.SdtModel aP1_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection )
      {
         this.AV8dataInput = aP0_dataInput;
         this.AV11model = aP1_model;
         this.AV13provider = aP2_provider;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV14DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV10Messages;
         aP4_DataOutputCollection=this.AV14DataOutputCollection;
      }

      /// <summary>
      /// Returns the data-output collection, which stays empty, and passes the messages through the
      /// out parameter.
      /// </summary>
      public GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> executeUdp( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
                                                                                     GeneXus.AI.dravador.custom.SdtModel aP1_model ,
                                                                                     GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                                                     out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_dataInput, aP1_model, aP2_provider, out aP3_Messages, out aP4_DataOutputCollection);
         return AV14DataOutputCollection ;
      }

      /// <summary>
      /// Skips initialize and hands off to SubmitImpl; the outputs are whatever the fields hold
      /// when it returns.
      /// </summary>
      public void executeSubmit( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
                                 GeneXus.AI.dravador.custom.SdtModel aP1_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection )
      {
         this.AV8dataInput = aP0_dataInput;
         this.AV11model = aP1_model;
         this.AV13provider = aP2_provider;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV14DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor") ;
         SubmitImpl();
         aP3_Messages=this.AV10Messages;
         aP4_DataOutputCollection=this.AV14DataOutputCollection;
      }

      /// <summary>
      /// Always appends error GXAI6003 with type 1 to AV10Messages, passed by reference. The text
      /// substitutes %1 with the model type and %2 with the provider type: types "A" and "B" give
      /// "Unsupported 'A' model for B".
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* 'RAISEERROR' Routine */
         new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI6003",  1,  StringUtil.Format( "Unsupported '%1' model for %2", AV11model.gxTpr_Type, AV13provider.gxTpr_Type, "", "", "", "", "", "", ""), ref  AV10Messages) ;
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

      /// <summary>
      /// Starts each run with empty collections, so earlier messages or outputs are not carried
      /// over.
      /// </summary>
      public override void initialize( )
      {
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV14DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
      }

      private GeneXus.AI.dravador.custom.SdtDataInput AV8dataInput ;
      private GeneXus.AI.dravador.custom.SdtModel AV11model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection ;
      private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> AV14DataOutputCollection ;
   }

}
