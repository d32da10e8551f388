/*
 * Handles the delete request for a custom model under the AWS wrapper. Given a model and a
 * provider, it converts the provider's properties to a PrireNor map through jsonproperties and
 * returns messages plus a success flag. Inputs are stored in fields and outputs are reset. The
 * body then runs either directly, through initialize and then ExecutePrivate, or through
 * SubmitImpl. The body adds no message and never sets Success, so callers receive false.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.custom {
   public class delete : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Owning constructor: it creates a new context and loads the data stores. IsMain true lets
      /// cleanup close the connections that context opened.
      /// </summary>
      public delete( )
      {
         context = new Application.GxContext( ) ;
         Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme( "Carmine" , false );
      }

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
         // initialize builds a new Messages collection, replacing the one created two lines above.
         // Success is not touched there, so it stays false.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV8Messages;
         aP3_Success=this.AV12Success;
      }

      public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                              GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // The flag is written into the private aP3_Success field to satisfy the out parameter.
         // The method then returns AV12Success, which holds the same value.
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
         SubmitImpl();
         aP2_Messages=this.AV8Messages;
         aP3_Success=this.AV12Success;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV10Properties;
         // Provider properties go through JSON into PrireNor, as in the other custom
         // operations. Null properties would fail at ToJSonString.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         // This copy back from the temporary is needed because jsonproperties delivers its result
         // only through the out argument.
         AV10Properties = GXt_properties1;
         cleanup();
         if (true) return;
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Connections are closed only for a context this instance created. A shared context stays
         // open for the caller.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV10Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
      }

      private bool AV12Success ;
      private GeneXus.Utils.PrireNor AV10Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.custom.SdtModel AV9model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private bool aP3_Success ;
   }

}
