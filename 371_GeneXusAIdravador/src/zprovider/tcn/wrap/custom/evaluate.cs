/*
 * Takes a model and a provider, rebuilds the provider's properties from a JSON string into a local
 * properties object, and returns a message collection and a measure object. execute stores the
 * inputs and creates a measure, then calls initialize, which creates a second measure that
 * replaces the first. It then runs ExecutePrivate, which finishes with cleanup. executeSubmit
 * prepares the same fields and defers to SubmitImpl. In the code shown, the measure returned is
 * the new one from initialize, with no fields assigned.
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
   public class evaluate : GXProcedure
   {
      public evaluate( )
      {
         // This constructor creates a fresh context and marks the instance as main, so cleanup
         // also closes that context's connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public evaluate( IGxContext context )
      {
         // Running inside a caller's context keeps IsMain false, so that context's connections
         // stay open.
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
      {
         this.AV12model = aP0_model;
         this.AV13provider = aP1_provider;
         this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context) ;
         // initialize recreates AV11Messages and AV9Measure, so the objects built just above are
         // discarded. Model and provider are not touched and remain as passed.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV11Messages;
         aP3_Measure=this.AV9Measure;
      }

      public GeneXus.AI.dravador.custom.SdtMeasure executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                                                GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                                out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // aP3_Measure only receives the out value; the caller gets AV9Measure, the same object
         // execute has just assigned to it.
         execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Measure);
         return AV9Measure ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
      {
         this.AV12model = aP0_model;
         this.AV13provider = aP1_provider;
         this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context) ;
         // This path skips the explicit initialize call, so AV9Measure is the object created here,
         // read back once SubmitImpl returns.
         SubmitImpl();
         aP2_Messages=this.AV11Messages;
         aP3_Measure=this.AV9Measure;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV14Properties;
         // The provider's properties go out as JSON text and come back from jsonproperties through
         // the out argument, which replaces GXt_properties1. The result is then kept in
         // AV14Properties.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV13provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV14Properties = GXt_properties1;
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are always closed; connections are closed only when IsMain is true.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context);
         AV14Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
      }

      private PrireNor AV14Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.custom.SdtModel AV12model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GeneXus.AI.dravador.custom.SdtMeasure AV9Measure ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure ;
   }

}
