/*
 * Train step for a custom model under the AWS wrapper. The body only reports that training cannot
 * be done. From a model definition and a provider it builds an error text and passes it with code
 * GXAI4024 to raiseexception, together with the Messages collection, and it returns a new empty
 * SdtModel. Inputs and outputs travel through fields: execute assigns them, runs initialize and
 * ExecutePrivate, and copies them back. executeSubmit assigns them and leaves the rest to
 * SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.custom {
   public class train : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Owning constructor: it creates and themes a new context and loads the data stores. IsMain
      /// true lets cleanup close that context's connections.
      /// </summary>
      public train( )
      {
         context = new Application.GxContext( ) ;
         Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme( "Carmine" , false );
      }

      public train( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GeneXus.AI.dravador.custom.SdtModel aP3_Model )
      {
         this.AV14definition = aP0_definition;
         this.AV12provider = aP1_provider;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context) ;
         // initialize re-creates Messages and the Model, so the objects built just above are not
         // the ones returned on this path.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV9Messages;
         aP3_Model=this.AV10Model;
      }

      public GeneXus.AI.dravador.custom.SdtModel executeUdp( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
                                                              GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // The out model is stored in the private aP3_Model field. The method returns AV10Model,
         // the same reference.
         execute(aP0_definition, aP1_provider, out aP2_Messages, out aP3_Model);
         return AV10Model ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GeneXus.AI.dravador.custom.SdtModel aP3_Model )
      {
         this.AV14definition = aP0_definition;
         this.AV12provider = aP1_provider;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context) ;
         SubmitImpl();
         aP2_Messages=this.AV9Messages;
         aP3_Model=this.AV10Model;
      }

      protected override void ExecutePrivate( )
      {
         // %1 is the output type taken from the definition's Output member. %2 is the provider
         // type converted to its display description by gxdomainprovidertype.getDescription, not
         // the raw code. For example, with an output type "T" and a provider whose description is
         // "D", the text reads "Cannot train a 'T' model for D provider".
         new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4024", 1,  StringUtil.Format( "Cannot train a '%1' model for %2 provider", AV14definition.gxTpr_Output.gxTpr_Type, GeneXus.AI.dravador.configuration.gxdomainprovidertype.getDescription(context,(string)(AV12provider.gxTpr_Type)), "", "", "", "", "", "", ""), ref  AV9Messages) ;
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
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context);
      }

      private GeneXus.AI.dravador.custom.SdtDefinition AV14definition ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GeneXus.AI.dravador.custom.SdtModel AV10Model ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.AI.dravador.custom.SdtModel aP3_Model ;
   }

}
