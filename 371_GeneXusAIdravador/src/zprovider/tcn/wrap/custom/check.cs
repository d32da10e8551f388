/*
 * Takes a model and a provider, turns the provider's properties into a local properties object by
 * way of a JSON string, and hands back a message collection and a state string. Both public entry
 * points first store the inputs in fields. execute then calls initialize and ExecutePrivate, while
 * executeSubmit passes control to the base SubmitImpl. ExecutePrivate always ends in cleanup. In
 * the code shown, the state returned is the empty string and the messages come back as a new,
 * empty collection.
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
   public class check : GXProcedure
   {
      public check( )
      {
         // This constructor builds its own context, so IsMain is true and cleanup also closes that
         // context's connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public check( IGxContext context )
      {
         // A caller's context is shared here, so IsMain is false and cleanup leaves the caller's
         // connections open.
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
         this.AV12State = "" ;
         // initialize runs after the inputs are stored. It recreates messages and state but never
         // touches model or provider, so those inputs survive it.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV8Messages;
         aP3_State=this.AV12State;
      }

      public string executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // The out argument is written into the aP3_State field only to satisfy the signature; the
         // value returned is read from AV12State, which execute has just set.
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
         this.AV12State = "" ;
         // This path does not call initialize itself; the out values are whatever the fields hold
         // once SubmitImpl returns.
         SubmitImpl();
         aP2_Messages=this.AV8Messages;
         aP3_State=this.AV12State;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV10Properties;
         // The out argument overwrites GXt_properties1, so the assignment above only gives it a
         // value before the call; the parsed result is then copied into AV10Properties.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV10Properties = GXt_properties1;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV12State = "";
         AV10Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
      }

      private string AV12State ;
      private PrireNor AV10Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.custom.SdtModel AV9model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private string aP3_State ;
   }

}
