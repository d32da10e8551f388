/*
 * Exposes a model check call for a provider. The caller passes a model and a provider
 * configuration and gets back a message collection and a status string. execute stores the inputs,
 * resets the outputs through initialize, then runs ExecutePrivate, which only releases resources,
 * and copies the fields to the out parameters. The result is therefore an empty collection and an
 * empty status. executeUdp returns the status directly, and executeSubmit fills the same fields
 * but hands off to the base class's SubmitImpl instead.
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
   public class check : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context, loads its data stores and marks itself main, so
      /// cleanup will also close this context's connections.
      /// </summary>
      public check( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested use with a caller's context; IsMain false keeps cleanup from closing connections
      /// the caller still owns.
      /// </summary>
      public check( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out string aP3_Status )
      {
         this.AV9model = aP0_model;
         this.AV11provider = aP1_provider;
         this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV12Status = "" ;
         // initialize runs after the inputs are stored and replaces AV8Messages and AV12Status
         // again, so the objects assigned just above are discarded.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV8Messages;
         aP3_Status=this.AV12Status;
      }

      public string executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // aP3_Status is the private field of that name, used here only as a throwaway out target
         // so the status can be returned instead.
         execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Status);
         return AV12Status ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out string aP3_Status )
      {
         this.AV9model = aP0_model;
         this.AV11provider = aP1_provider;
         this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV12Status = "" ;
         // Unlike execute, this path does not call initialize itself before handing off.
         SubmitImpl();
         aP2_Messages=this.AV8Messages;
         aP3_Status=this.AV12Status;
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Shared exit path: cursors are always closed, connections only when this instance created
      /// the context.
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
         AV12Status = "";
      }

      private string AV12Status ;
      private GeneXus.AI.dravador.custom.SdtModel AV9model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private string aP3_Status ;
   }

}
