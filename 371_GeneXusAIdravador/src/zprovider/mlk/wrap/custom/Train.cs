/*
 * Reports that a model of the requested kind cannot be trained for the given provider. execute
 * stores the definition and provider and starts with an empty message list and a blank SdtModel.
 * ExecutePrivate passes error GXAI4024 to raiseexception together with that message list by
 * reference, then releases resources. Whatever comes back in the model is the blank object created
 * in initialize. executeUdp returns the model directly, and executeSubmit sets the same fields and
 * defers to SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.AI.dravador.zprovider.mlk.wrap.custom
{
   public class train : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds and owns a context with loaded data stores, so cleanup also closes
      /// its connections.
      /// </summary>
      public train( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested use with a caller-supplied context; IsMain false leaves the caller's connections
      /// open.
      /// </summary>
      public train( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
                           out GeneXus.AI.dravador.custom.SdtModel aP3_Model )
      {
         this.AV8definition = aP0_definition;
         this.AV11provider = aP1_provider;
         this.AV10outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV9Model = new GeneXus.AI.dravador.custom.SdtModel(context) ;
         // initialize creates the message list and model again, replacing the objects made just
         // above.
         initialize();
         ExecutePrivate();
         aP2_outMessages=this.AV10outMessages;
         aP3_Model=this.AV9Model;
      }

      public GeneXus.AI.dravador.custom.SdtModel executeUdp( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
                                                              GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages )
      {
         // aP3_Model is a private field used only as the discarded out target, while the model
         // itself is returned.
         execute(aP0_definition, aP1_provider, out aP2_outMessages, out aP3_Model);
         return AV9Model ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
                                 out GeneXus.AI.dravador.custom.SdtModel aP3_Model )
      {
         this.AV8definition = aP0_definition;
         this.AV11provider = aP1_provider;
         this.AV10outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV9Model = new GeneXus.AI.dravador.custom.SdtModel(context) ;
         SubmitImpl();
         aP2_outMessages=this.AV10outMessages;
         aP3_Model=this.AV9Model;
      }

      protected override void ExecutePrivate( )
      {
         // StringUtil.Format fills %1 with the definition's output type and %2 with the provider
         // type's domain description. For example, output type A with a provider described as B
         // gives "Cannot train a 'A' model for B provider". Both AV8definition.gxTpr_Output and
         // AV11provider are dereferenced here, so they must be set. AV10outMessages goes by
         // reference so the message can land in the list that is returned.
         new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI4024", 1, StringUtil.Format( "Cannot train a '%1' model for %2 provider", AV8definition.gxTpr_Output.gxTpr_Type, GeneXus.AI.dravador.configuration.gxdomainprovidertype.getDescription(context,AV11provider.gxTpr_Type), "", "", "", "", "", "", ""), ref  AV10outMessages) ;
         cleanup();
      }

      /// <summary>
      /// Cursors are always closed; connections only for a self-owned context.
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
         AV10outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV9Model = new GeneXus.AI.dravador.custom.SdtModel(context);
      }

      private GeneXus.AI.dravador.custom.SdtDefinition AV8definition ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10outMessages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ;
      private GeneXus.AI.dravador.custom.SdtModel AV9Model ;
      private GeneXus.AI.dravador.custom.SdtModel aP3_Model ;
   }

}
