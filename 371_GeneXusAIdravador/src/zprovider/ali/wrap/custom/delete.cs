/*
 * Receives a model and a provider configuration and parses the provider's Properties into a
 * PrireNor set through a JSON string and jsonproperties. It reports back a message collection and
 * a success flag. execute stores the inputs, calls initialize and then ExecutePrivate, which
 * finishes with cleanup. executeUdp returns the flag that execute produced, and executeSubmit runs
 * through the base class SubmitImpl instead. The flag stays false and no message is added.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.ali.wrap.custom
{
   public class delete : GXProcedure
   {
      /// <summary>
      /// Creates and owns a new context with its data stores loaded, which makes this the main
      /// procedure whose cleanup closes connections.
      /// </summary>
      public delete( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Reuses the caller's context, so connections are left for the caller to close.
      /// </summary>
      public delete( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Success )
      {
         this.AV9model = aP0_model;
         this.AV11provider = aP1_provider;
         this.AV8Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV12Success = false ;
         // initialize renews the message collection and property sets but does not touch
         // AV12Success, so the caller gets the false set on the line above.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV8Messages;
         aP3_Success=this.AV12Success;
      }

      public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                              GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                              out GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         // The out argument is written into the field aP3_Success; the returned value is read from
         // AV12Success.
         execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Success);
         return AV12Success ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Success )
      {
         this.AV9model = aP0_model;
         this.AV11provider = aP1_provider;
         this.AV8Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV12Success = false ;
         // SubmitImpl belongs to the base class; the out values are copied from the fields after
         // it returns.
         SubmitImpl();
         aP2_Messages=this.AV8Messages;
         aP3_Success=this.AV12Success;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV10Properties;
         // This converts the provider settings through JSON into PrireNor. The result is kept
         // only in AV10Properties and is not used again.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV10Properties = GXt_properties1;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created the context in its
         // parameterless constructor.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV10Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
      }

      private GeneXus.AI.dravador.custom.SdtModel AV9model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private bool AV12Success ;
      private bool aP3_Success ;
      private PrireNor AV10Properties ;
      private PrireNor GXt_properties1 ;
   }

}
