/*
 * Answers every training request for this provider with a message instead of a trained model.
 * ExecutePrivate passes the id GXAI4024, the number 1 and a text to raiseexception, together with
 * the message collection by ref. The text names the definition's output type and the description
 * of the provider type. The model returned is the new SdtModel made in initialize, with nothing
 * set on it. execute runs initialize and then ExecutePrivate, which ends in cleanup; executeUdp
 * returns the model from execute, and executeSubmit goes through the base class SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.ali.wrap.custom
{
   public class train : GXProcedure
   {
      /// <summary>
      /// Standalone form that owns a new context with its data stores loaded, so cleanup closes its
      /// connections.
      /// </summary>
      public train( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Runs in the caller's context, and IsMain false keeps cleanup from closing it.
      /// </summary>
      public train( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out GeneXus.AI.dravador.custom.SdtModel aP3_Model )
      {
         this.AV14definition = aP0_definition;
         this.AV12provider = aP1_provider;
         this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context) ;
         // initialize replaces the model from the previous line with another new SdtModel, and
         // that one is what the caller receives.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV9Messages;
         aP3_Model=this.AV10Model;
      }

      public GeneXus.AI.dravador.custom.SdtModel executeUdp( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
                                                              GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                              out GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         // The out value is stored in the field aP3_Model; the returned model is AV10Model.
         execute(aP0_definition, aP1_provider, out aP2_Messages, out aP3_Model);
         return AV10Model ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                 out GeneXus.AI.dravador.custom.SdtModel aP3_Model )
      {
         this.AV14definition = aP0_definition;
         this.AV12provider = aP1_provider;
         this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context) ;
         // The out values are copied from the fields after the base class SubmitImpl returns.
         SubmitImpl();
         aP2_Messages=this.AV9Messages;
         aP3_Model=this.AV10Model;
      }

      protected override void ExecutePrivate( )
      {
         // StringUtil.Format puts the output type in %1 and the provider type description from
         // gxdomainprovidertype in %2. For example, output type "Image" and description "X" give
         // "Cannot train a 'Image' model for X provider". The trailing empty strings fill
         // placeholders the text does not use. AV14definition with its Output and AV12provider
         // must not be null.
         new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4024",  1,  StringUtil.Format( "Cannot train a '%1' model for %2 provider", AV14definition.gxTpr_Output.gxTpr_Type, GeneXus.AI.dravador.configuration.gxdomainprovidertype.getDescription(context,AV12provider.gxTpr_Type), "", "", "", "", "", "", ""), ref  AV9Messages) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only for a context this procedure created itself.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context);
      }

      private GeneXus.AI.dravador.custom.SdtDefinition AV14definition ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<SdtMessages_Message> AV9Messages ;
      private GeneXus.AI.dravador.custom.SdtModel AV10Model ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private GeneXus.AI.dravador.custom.SdtModel aP3_Model ;
   }

}
