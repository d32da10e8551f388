/*
 * Runs the check step for a custom model under the AWS wrapper. It takes a model and a provider,
 * uses the shared jsonproperties procedure to turn the provider's property set into a PrireNor
 * map, and returns a message collection and a state string. The public entry points first store
 * the inputs in fields and reset the outputs. execute then runs initialize and ExecutePrivate
 * itself, while executeSubmit hands control to SubmitImpl. The body adds no message and never
 * assigns State, so the state returned is the empty string it starts with.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.custom {
   public class check : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure builds its own GxContext and loads the data stores. IsMain
      /// marks that it owns this context, so cleanup later closes its connections.
      /// </summary>
      public check( )
      {
         context = new Application.GxContext( ) ;
         Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme( "Carmine" , false );
      }

      /// <summary>
      /// Nested use: the caller's context is shared and IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public check( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out string aP3_State )
      {
         this.AV9model = aP0_model;
         this.AV11provider = aP1_provider;
         this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV12State = "";
         // initialize runs after the fields are set and builds a new Messages collection and a new
         // State, replacing what was assigned just above. It also creates the PrireNor objects
         // that ExecutePrivate reads.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV8Messages;
         aP3_State=this.AV12State;
      }

      public string executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // The out state goes into the private aP3_State field. The method then returns AV12State,
         // which execute has already copied there, so both hold the same string.
         execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_State);
         return AV12State ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out string aP3_State )
      {
         this.AV9model = aP0_model;
         this.AV11provider = aP1_provider;
         this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV12State = "";
         SubmitImpl();
         aP2_Messages=this.AV8Messages;
         aP3_State=this.AV12State;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV10Properties;
         // The provider's properties are serialized to JSON and parsed back into PrireNor
         // through the shared jsonproperties procedure.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV10Properties = GXt_properties1;
         // cleanup runs inside the body, so ExitApp is reached before execute copies the outputs
         // back to the caller.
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
         AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV12State = "";
         AV10Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
      }

      private string AV12State ;
      private GeneXus.Utils.PrireNor AV10Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.custom.SdtModel AV9model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private string aP3_State ;
   }

}
