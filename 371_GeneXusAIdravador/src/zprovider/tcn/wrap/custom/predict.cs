/*
 * Accepts a data input, a model and a provider, and returns a message collection together with a
 * collection of data outputs. Both entry points store the three inputs and create empty result
 * collections. execute then runs initialize and ExecutePrivate, while executeSubmit defers to
 * SubmitImpl. ExecutePrivate does not read the data input. It only passes a formatted message
 * naming the model type and the provider type to raiseexception, then calls cleanup. In the code
 * shown, nothing adds items to the output collection, so callers receive it empty along with
 * whatever raiseexception leaves in the messages.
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
   public class predict : GXProcedure
   {
      public predict( )
      {
         // Creating a private context makes this instance main, so cleanup closes that context's
         // connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public predict( IGxContext context )
      {
         // Sharing the caller's context sets IsMain to false, so the caller's connections survive
         // cleanup.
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
         this.AV14DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor") ;
         // initialize replaces both result collections created above with new empty ones, but
         // leaves the three inputs alone.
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
         // aP4_DataOutputCollection is a field that only takes the out value; the return comes
         // from AV14DataOutputCollection.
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
         // The outputs are read from the fields after SubmitImpl returns, without an explicit
         // initialize call on this path.
         SubmitImpl();
         aP3_Messages=this.AV10Messages;
         aP4_DataOutputCollection=this.AV14DataOutputCollection;
      }

      protected override void ExecutePrivate( )
      {
         // StringUtil.Format puts the model type in %1 and the provider type in %2; the trailing
         // empty strings fill the unused argument slots. For example, types "A" and "B" produce
         // "Unsupported 'A' model for B". AV10Messages is passed by ref, so the called procedure
         // can change or replace the collection that execute later returns.
         new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI6003",  1,  StringUtil.Format( "Unsupported '%1' model for %2", AV11model.gxTpr_Type, AV13provider.gxTpr_Type, "", "", "", "", "", "", ""), ref  AV10Messages) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            // Only an owned context has its connections closed here.
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         // The output collection is tied to the "DataOutput" item name in the "DravaDor"
         // namespace, matching the collections built in execute and executeSubmit.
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
