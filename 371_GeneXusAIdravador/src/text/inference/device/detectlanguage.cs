/*
 * Detects the language of a text and returns an output label plus messages. If the provider type
 * code is MLK and the client's device type equals 1, the MLK wrapper runs locally. Otherwise the
 * text and the provider, serialized as JSON, are put into a property bag and sent through
 * callgxrest to DravaDor.Text.Inference.Cloud.DetectLanguage, and the label is parsed from the
 * OutputLabel property of the reply. execute loads the fields, runs initialize and then
 * ExecutePrivate, and copies the results back. executeSubmit runs through SubmitImpl instead.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.text.inference.device
{
   public class detectlanguage : GXProcedure
   {
      public detectlanguage( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public detectlanguage(IGxContext context)
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The messages are passed by ref, but ExecutePrivate replaces them with a new collection. On
      /// return, the caller's variable therefore refers to a fresh collection holding only this
      /// run's messages.
      /// </summary>
      public void execute( string aP0_text ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
                           out SdtOutputLabel aP3_OutputLabel )
      {
         this.AV11text = aP0_text;
         this.AV10provider = aP1_provider;
         this.AV8outMessages = aP2_outMessages;
         this.AV9OutputLabel = new SdtOutputLabel(context) ;
         initialize();
         ExecutePrivate();
         aP2_outMessages=this.AV8outMessages;
         aP3_OutputLabel=this.AV9OutputLabel;
      }

      /// <summary>
      /// Uses the private aP3_OutputLabel field as the out target and returns the same object held
      /// in AV9OutputLabel.
      /// </summary>
      public SdtOutputLabel executeUdp( string aP0_text ,
                                        GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                        ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages )
      {
         execute(aP0_text, aP1_provider, ref aP2_outMessages, out aP3_OutputLabel);
         return AV9OutputLabel ;
      }

      public void executeSubmit( string aP0_text ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
                                 out SdtOutputLabel aP3_OutputLabel )
      {
         this.AV11text = aP0_text;
         this.AV10provider = aP1_provider;
         this.AV8outMessages = aP2_outMessages;
         this.AV9OutputLabel = new SdtOutputLabel(context) ;
         SubmitImpl();
         aP2_outMessages=this.AV8outMessages;
         aP3_OutputLabel=this.AV9OutputLabel;
      }

      protected override void ExecutePrivate( )
      {
         AV8outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // The local branch needs both conditions. A different type code, or MLK on any other
         // device type, goes to the remote call below.
         if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "MLK") == 0 && new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 )
         {
            GXt_SdtOutputLabel1 = AV9OutputLabel;
            new GeneXus.AI.dravador.zprovider.mlk.wrap.text.detectlanguage(context ).execute(  AV11text,  AV10provider, ref  AV8outMessages, out  GXt_SdtOutputLabel1) ;
            AV9OutputLabel = GXt_SdtOutputLabel1;
            // cleanup runs before the early return, so the local branch finishes the same way as
            // the remote path.
            cleanup();
            if ( true ) return;
         }
         AV12objectName = "DravaDor.Text.Inference.Cloud.DetectLanguage";
         // These property names are what the remote object receives. The provider is sent as a
         // JSON string rather than as an object.
         AV13properties.Set("text", AV11text);
         AV13properties.Set("provider", AV10provider.ToJSonString(false, true));
         GXt_properties2 = AV13properties;
         // The bag goes in as input and comes back through the temporary as the reply. Because it
         // then replaces AV13properties, reads from it are only meaningful after this call.
         new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV12objectName,  AV13properties, ref  AV8outMessages, out  GXt_properties2) ;
         AV13properties = GXt_properties2;
         // Rebuilds the output label from the JSON text stored under OutputLabel in the reply.
         AV9OutputLabel.FromJSonString(AV13properties.Get("OutputLabel"), null);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives every field a fresh value, so properties from an earlier run on the same instance
      /// are not sent again.
      /// </summary>
      public override void initialize( )
      {
         AV9OutputLabel = new SdtOutputLabel(context);
         GXt_SdtOutputLabel1 = new SdtOutputLabel(context);
         AV12objectName = "";
         AV13properties = new PrireNor();
         GXt_properties2 = new PrireNor();
      }

      private string AV11text ;
      private string AV12objectName ;
      private PrireNor AV13properties ;
      private PrireNor GXt_properties2 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8outMessages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ;
      private SdtOutputLabel AV9OutputLabel ;
      private SdtOutputLabel GXt_SdtOutputLabel1 ;
      private SdtOutputLabel aP3_OutputLabel ;
   }

}
