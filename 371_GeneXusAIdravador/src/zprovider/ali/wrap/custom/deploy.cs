/*
 * Takes a model and a provider configuration, and parses the provider's Properties into PrireNor
 * by way of a JSON string and jsonproperties. It gives back a message collection and a success
 * flag. execute sets the inputs, calls initialize and then ExecutePrivate, which finishes with
 * cleanup. executeUdp returns the flag from execute, and executeSubmit uses the base class
 * SubmitImpl. The flag returned is the false set before initialize, and no message is added.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.ali.wrap.custom
{
   public class deploy : GXProcedure
   {
      /// <summary>
      /// Parameterless form: builds its own context with data stores loaded and marks itself main,
      /// so cleanup closes that context's connections.
      /// </summary>
      public deploy( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing it.
      /// </summary>
      public deploy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Success )
      {
         this.AV11model = aP0_model;
         this.AV12provider = aP1_provider;
         this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV13Success = false ;
         // initialize does not reset AV13Success, so the false assigned just above is what reaches
         // the caller.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV10Messages;
         aP3_Success=this.AV13Success;
      }

      public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                              GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                              out GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         // aP3_Success is a private field that only takes the out value; AV13Success is what is
         // returned.
         execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Success);
         return AV13Success ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Success )
      {
         this.AV11model = aP0_model;
         this.AV12provider = aP1_provider;
         this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV13Success = false ;
         SubmitImpl();
         aP2_Messages=this.AV10Messages;
         aP3_Success=this.AV13Success;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV14Properties;
         // GXt_properties1 only holds the out argument until it is copied into AV14Properties.
         // AV12provider and its Properties must be set, or the call fails with a null reference.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV14Properties = GXt_properties1;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // A context passed in by a caller stays open; only a self-made one is closed here.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV14Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
      }

      private GeneXus.AI.dravador.custom.SdtModel AV11model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private bool AV13Success ;
      private bool aP3_Success ;
      private PrireNor AV14Properties ;
      private PrireNor GXt_properties1 ;
   }

}
