/*
 * Deploy step for a custom model under the AWS wrapper. It takes the model and the provider
 * configuration, reads the provider's property set into a PrireNor map through jsonproperties, and
 * reports back through a Messages collection and a Success flag. execute fills the fields, runs
 * initialize and ExecutePrivate, and then copies the fields out. executeSubmit fills the same
 * fields but leaves running the body to SubmitImpl. The body ends right after the conversion, so
 * execute returns Success as false and Messages as empty.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.custom {
   public class deploy : GeneXus.Procedure.GXProcedure
   {
      public deploy( )
      {
         context = new Application.GxContext( ) ;
         Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme( "Carmine" , false );
      }

      /// <summary>
      /// Takes the caller's context, so the procedure runs inside an existing session. IsMain false
      /// keeps cleanup from closing shared connections.
      /// </summary>
      public deploy( IGxContext context )
      {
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
         // The assignments above run first. initialize then re-creates Messages and
         // AV14Properties, so the map is a new empty object when ExecutePrivate starts.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV10Messages;
         aP3_Success=this.AV13Success;
      }

      public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                              GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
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
         // The outputs are read from the fields as soon as SubmitImpl returns. Whatever SubmitImpl
         // leaves in those fields is what the caller sees.
         SubmitImpl();
         aP2_Messages=this.AV10Messages;
         aP3_Success=this.AV13Success;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV14Properties;
         // The JSON round trip converts the provider's SDT properties into a PrireNor map. A
         // null provider would fail here.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV14Properties = GXt_properties1;
         // cleanup, not execute, closes cursors and calls ExitApp, so it comes after the
         // conversion as the last step of the body.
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
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV14Properties = new GeneXus.Utils.PrireNor();
         // GXt_properties1 is the temporary that jsonproperties writes through its out argument.
         GXt_properties1 = new GeneXus.Utils.PrireNor();
      }

      private bool AV13Success ;
      private GeneXus.Utils.PrireNor AV14Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.custom.SdtModel AV11model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private bool aP3_Success ;
   }

}
