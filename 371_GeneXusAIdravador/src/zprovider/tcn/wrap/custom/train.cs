/*
 * Takes a definition and a provider, and returns messages together with a model object. Both entry
 * points store the inputs and create a new model and message collection. execute then calls
 * initialize and ExecutePrivate, and executeSubmit hands off to SubmitImpl. ExecutePrivate only
 * passes a formatted message to raiseexception. The message names the definition's output type and
 * the description of the provider's type. It then calls cleanup. In the code shown, the model
 * returned is the new object from initialize, and the outcome is reported only through the
 * messages.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.wrap.custom
{
   public class train : GXProcedure
   {
      public train( )
      {
         // The parameterless constructor owns a new context, so IsMain is true and cleanup closes
         // its connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public train( IGxContext context )
      {
         // When a context is supplied, IsMain is false and cleanup leaves that context's
         // connections open.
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
         // initialize replaces AV9Messages and AV10Model with new instances but keeps
         // AV14definition and AV12provider as passed.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV9Messages;
         aP3_Model=this.AV10Model;
      }

      public GeneXus.AI.dravador.custom.SdtModel executeUdp( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
                                                               GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                               out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // aP3_Model is a field that only receives the out argument; the returned value is
         // AV10Model, the same object.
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
         // This path does not call initialize directly; the fields are read as they stand after
         // SubmitImpl.
         SubmitImpl();
         aP2_Messages=this.AV9Messages;
         aP3_Model=this.AV10Model;
      }

      protected override void ExecutePrivate( )
      {
         // The provider type goes through getDescription, so %2 gets the domain's description
         // rather than the raw value, while %1 gets the definition's output type. For example, an
         // output type "A" and a description "B" give "Cannot train a 'A' model for B provider".
         // AV9Messages is passed by ref, so the called procedure may add to or replace the
         // collection.
         new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4024",  1,  StringUtil.Format( "Cannot train a '%1' model for %2 provider", AV14definition.gxTpr_Output.gxTpr_Type, GeneXus.AI.dravador.configuration.gxdomainprovidertype.getDescription(context,AV12provider.gxTpr_Type), "", "", "", "", "", "", ""), ref  AV9Messages) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            // Connections close only when this procedure created its own context.
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         // The model created here is a new object with no fields assigned in this code.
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
