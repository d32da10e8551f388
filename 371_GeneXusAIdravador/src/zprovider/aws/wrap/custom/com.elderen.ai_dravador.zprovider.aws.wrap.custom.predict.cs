/*
 * Predict step for a custom model under the AWS wrapper. It receives a data input, a model and a
 * provider. The body only calls the shared raiseexception procedure, passing code GXAI6003, the
 * value 1, a message naming the model type and provider type, and the Messages collection by
 * reference. The data output collection is returned as the empty collection created in initialize.
 * execute and executeSubmit set the same fields; execute runs initialize and ExecutePrivate
 * itself, while executeSubmit goes through SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.custom {
   public class predict : GeneXus.Procedure.GXProcedure
   {
      public predict( )
      {
         context = new Application.GxContext( ) ;
         Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme( "Carmine" , false );
      }

      /// <summary>
      /// For calls from another procedure: it shares the caller's context and sets IsMain false, so
      /// cleanup leaves those connections open.
      /// </summary>
      public predict( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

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
         // The output collection is typed with the "DataOutput" item name and the "DravaDor"
         // namespace. On the execute path, initialize then replaces it with an identical empty
         // collection.
         this.AV14DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV10Messages;
         aP4_DataOutputCollection=this.AV14DataOutputCollection;
      }

      public GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> executeUdp( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
                                                                                     GeneXus.AI.dravador.custom.SdtModel aP1_model ,
                                                                                     GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                                                     out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         // The out collection goes into the private aP4_DataOutputCollection field. The value
         // returned, AV14DataOutputCollection, is that same reference.
         execute(aP0_dataInput, aP1_model, aP2_provider, out aP3_Messages, out aP4_DataOutputCollection);
         return AV14DataOutputCollection ;
      }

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

      protected override void ExecutePrivate( )
      {
         // AV10Messages is passed by ref, so the called procedure may add to it or swap it for
         // another collection, and execute copies out whatever the field holds afterwards.
         // StringUtil.Format puts the model type in %1 and the provider type in %2, and the seven
         // trailing empty strings fill the remaining argument slots. For example, a model type "T"
         // and a provider type "P" give "Unsupported 'T' model for P". A null model or provider
         // fails when its Type is read.
         new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI6003", 1,  StringUtil.Format( "Unsupported '%1' model for %2", AV11model.gxTpr_Type, AV13provider.gxTpr_Type, "", "", "", "", "", "", ""), ref  AV10Messages) ;
         cleanup();
         if (true) return;
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV14DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
      }

      private GeneXus.AI.dravador.custom.SdtDataInput AV8dataInput ;
      private GeneXus.AI.dravador.custom.SdtModel AV11model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> AV14DataOutputCollection ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection ;
   }

}
