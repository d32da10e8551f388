/*
 * Exposes a model delete call for a provider. The caller passes a model and a provider
 * configuration and receives a message collection and a success flag. execute stores the inputs,
 * lets initialize replace the message collection, runs ExecutePrivate, which only releases
 * resources, and copies the fields out. The caller therefore gets an empty collection and false.
 * executeUdp returns the flag directly, and executeSubmit fills the same fields and defers to
 * SubmitImpl.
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
   public class delete : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a fresh context with its data stores, so cleanup will
      /// close its connections.
      /// </summary>
      public delete( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested use: the caller's context is borrowed and IsMain false keeps its connections open
      /// after cleanup.
      /// </summary>
      public delete( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Success )
      {
         this.AV9model = aP0_model;
         this.AV11provider = aP1_provider;
         this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV12Success = false ;
         // initialize resets only the messages; AV12Success keeps the false set just above, and
         // nothing later changes it.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV8Messages;
         aP3_Success=this.AV12Success;
      }

      public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                              GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // aP3_Success is a private field that only absorbs the out value so the flag can be
         // returned instead.
         execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Success);
         return AV12Success ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Success )
      {
         this.AV9model = aP0_model;
         this.AV11provider = aP1_provider;
         this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV12Success = false ;
         // This path sets the fields the same way but does not call initialize itself.
         SubmitImpl();
         aP2_Messages=this.AV8Messages;
         aP3_Success=this.AV12Success;
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Cursors are closed on every run; connections are closed only when this instance owns the
      /// context.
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
         AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
      }

      private bool AV12Success ;
      private GeneXus.AI.dravador.custom.SdtModel AV9model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private bool aP3_Success ;
   }

}
