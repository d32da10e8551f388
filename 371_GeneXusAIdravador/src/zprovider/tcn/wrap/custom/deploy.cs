/*
 * Receives a model and a provider, converts the provider's properties through a JSON string into a
 * local properties object, and returns messages and a success flag. execute stores the inputs,
 * resets working state with initialize, and runs ExecutePrivate, which calls cleanup as its last
 * step. executeSubmit stores the inputs and leaves execution to the base SubmitImpl. With the code
 * shown, the flag stays at its initial false and the message collection is the empty one built by
 * initialize.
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
   public class deploy : GXProcedure
   {
      public deploy( )
      {
         // A self-created context marks this instance as main, so cleanup will close its
         // connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public deploy( IGxContext context )
      {
         // Reusing the caller's context sets IsMain to false, so cleanup does not close
         // connections the caller still needs.
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Success )
      {
         this.AV11model = aP0_model;
         this.AV12provider = aP1_provider;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV13Success = false ;
         // initialize runs after the inputs are assigned and rebuilds only messages and
         // properties, so AV11model and AV12provider are kept.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV10Messages;
         aP3_Success=this.AV13Success;
      }

      public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                              GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // The out value is written into the aP3_Success field just to fill the signature; the
         // method returns AV13Success.
         execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Success);
         return AV13Success ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Success )
      {
         this.AV11model = aP0_model;
         this.AV12provider = aP1_provider;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV13Success = false ;
         // No initialize call on this path; the outputs reflect the fields as they are when
         // SubmitImpl returns.
         SubmitImpl();
         aP2_Messages=this.AV10Messages;
         aP3_Success=this.AV13Success;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV14Properties;
         // GXt_properties1 is overwritten by the out argument, so the line above only gives it an
         // initial value. AV14Properties receives the parsed object afterwards.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV14Properties = GXt_properties1;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections close only for a procedure that built its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV14Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
      }

      private bool AV13Success ;
      private PrireNor AV14Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.custom.SdtModel AV11model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private bool aP3_Success ;
   }

}
