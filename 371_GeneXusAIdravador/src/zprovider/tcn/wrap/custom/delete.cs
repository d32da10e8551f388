/*
 * Takes a model and a provider, parses the provider's properties from JSON into a local properties
 * object, and reports a message collection and a success flag. The execute path stores the inputs,
 * runs initialize and then ExecutePrivate, which ends in cleanup. The executeSubmit path stores
 * the same inputs and defers to the base SubmitImpl. Nothing shown ever sets the flag to true, so
 * callers get false, along with the empty message collection that initialize creates.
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
   public class delete : GXProcedure
   {
      public delete( )
      {
         // Owning a new context sets IsMain to true, which makes cleanup close this context's
         // connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public delete( IGxContext context )
      {
         // With a borrowed context IsMain is false, so the caller keeps its connections after
         // cleanup.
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
         // Order matters: the inputs are stored before initialize, which replaces only the message
         // collection and the properties holders.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV8Messages;
         aP3_Success=this.AV12Success;
      }

      public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                              GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // aP3_Success is a field used only as the out target; the returned value is AV12Success
         // as execute left it.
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
         // executeSubmit does not call initialize, and it reads the outputs straight after
         // SubmitImpl returns.
         SubmitImpl();
         aP2_Messages=this.AV8Messages;
         aP3_Success=this.AV12Success;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV10Properties;
         // The provider's Properties object is serialized with ToJSonString and parsed back by
         // jsonproperties. The out argument replaces GXt_properties1, and the result is then
         // stored in AV10Properties.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV10Properties = GXt_properties1;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an owned context has its connections closed; ExitApp runs in both cases.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV10Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
      }

      private bool AV12Success ;
      private PrireNor AV10Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.custom.SdtModel AV9model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private bool aP3_Success ;
   }

}
