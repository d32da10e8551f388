/*
 * Takes a model and a provider configuration. It turns the provider's Properties into a PrireNor
 * set by serializing them to JSON and parsing that text with jsonproperties. It then returns a
 * message collection and a state string. execute runs initialize and then ExecutePrivate, which
 * ends in cleanup; executeUdp wraps execute and returns the state; executeSubmit goes through the
 * base class SubmitImpl. No message is added, and the state comes back as the empty string that
 * initialize sets.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.ali.wrap.custom
{
   public class check : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads its data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public check( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Entry for calls from another procedure: it shares the caller's context, and IsMain false
      /// leaves that context's connections open for the caller.
      /// </summary>
      public check( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out string aP3_State )
      {
         this.AV9model = aP0_model;
         this.AV11provider = aP1_provider;
         this.AV8Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV12State = "" ;
         // initialize runs after the inputs are stored and makes a fresh message collection, state
         // and property sets, so nothing carries over from an earlier call on the same instance.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV8Messages;
         aP3_State=this.AV12State;
      }

      public string executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                out GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         // aP3_State here is the private field, which only receives the out value; the result
         // returned is AV12State.
         execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_State);
         return AV12State ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                 out string aP3_State )
      {
         this.AV9model = aP0_model;
         this.AV11provider = aP1_provider;
         this.AV8Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV12State = "" ;
         // The out values are read from the fields once the base class SubmitImpl returns.
         SubmitImpl();
         aP2_Messages=this.AV8Messages;
         aP3_State=this.AV12State;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV10Properties;
         // The JSON round trip turns the provider settings into PrireNor. The provider and its
         // Properties must not be null.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV10Properties = GXt_properties1;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only a procedure that made its own context closes its connections; a shared context
         // stays open for its owner.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV12State = "";
         AV10Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
      }

      private GeneXus.AI.dravador.custom.SdtModel AV9model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private string AV12State ;
      private string aP3_State ;
      private PrireNor AV10Properties ;
      private PrireNor GXt_properties1 ;
   }

}
