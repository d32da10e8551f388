/*
 * Extracts key phrases from a text as a list of labels, either through a local "MLK" provider
 * wrapper or through a cloud REST object. The execute entry points copy their arguments into
 * fields, and ExecutePrivate chooses one of two subroutines based on the provider type and the
 * client's device type. Both subroutines fill AV8Labels and add to AV10outMessages, which are then
 * handed back through the out and ref parameters. The procedure ends with cleanup, which closes
 * connections only when this instance created its own context.
 */
namespace GeneXus.AI.dravador.text.inference.device {
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Messages;
   using GeneXus.Resources;
   using GeneXus.Procedure;
   using System.Xml.Serialization;
   using System.ServiceModel;

   public class keyphrases : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores for it, and sets IsMain so that cleanup
      /// later closes that context's connections.
      /// </summary>
      public keyphrases( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public keyphrases( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Fields are set before initialize and ExecutePrivate run, and the messages and labels are
      /// read back afterwards, so callers see the results of this run.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages ,
                           out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV12text = aP0_text;
         this.AV9language = aP1_language;
         this.AV11provider = aP2_provider;
         this.AV10outMessages = aP3_outMessages;
         this.AV8Labels = new GxSimpleCollection<string>() ;
         initialize();
         ExecutePrivate();
         aP3_outMessages=this.AV10outMessages;
         aP4_Labels=this.AV8Labels;
      }

      public GxSimpleCollection<string> executeUdp( string aP0_text ,
                                                    string aP1_language ,
                                                    GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                    ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages )
      {
         // The out argument lands in the aP4_Labels field, and the result is returned from
         // AV8Labels, which holds the same labels.
         execute(aP0_text, aP1_language, aP2_provider, ref aP3_outMessages, out aP4_Labels);
         return AV8Labels ;
      }

      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages ,
                                 out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV12text = aP0_text;
         this.AV9language = aP1_language;
         this.AV11provider = aP2_provider;
         this.AV10outMessages = aP3_outMessages;
         this.AV8Labels = new GxSimpleCollection<string>() ;
         // Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly.
         SubmitImpl();
         aP3_outMessages=this.AV10outMessages;
         aP4_Labels=this.AV8Labels;
      }

      protected override void ExecutePrivate( )
      {
         // Replaces the collection the caller passed in, so the ref parameter returns only the
         // messages produced by this run.
         AV10outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
         // The local route is taken only when the provider type equals "MLK" exactly and the
         // device type equals 1. Any other combination goes to the cloud route, including an "MLK"
         // provider on a different device type.
         if ( ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "MLK") == 0 ) && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 ) )
         {
            /* Execute user subroutine: 'MLKKEYPHRASES' */
            S111 ();
         }
         else
         {
            /* Execute user subroutine: 'CLOUDKEYPHRASES' */
            S121 ();
         }
         // Runs after either branch.
         cleanup();
      }

      protected void S121( )
      {
         /* 'CLOUDKEYPHRASES' Routine */
         AV13objectName = "DravaDor.Text.Inference.Cloud.KeyPhrases";
         AV14properties.Set("text", AV12text);
         AV14properties.Set("language", AV9language);
         // The provider object travels as a JSON string property next to the plain text and
         // language values.
         AV14properties.Set("provider", AV11provider.ToJSonString(false, true));
         GXt_properties2 = AV14properties;
         // The property set is returned through GXt_properties2 and copied back, and its "Labels"
         // entry is then parsed as a JSON string list into AV8Labels.
         new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV13objectName,  AV14properties, ref  AV10outMessages, out  GXt_properties2) ;
         AV14properties = GXt_properties2;
         AV8Labels.FromJSonString(AV14properties.Get("Labels"), null);
      }

      protected void S111( )
      {
         /* 'MLKKEYPHRASES' Routine */
         GXt_objcol_svchar1 = AV8Labels;
         // Labels come back through the temporary GXt_objcol_svchar1 and are then assigned to
         // AV8Labels.
         new GeneXus.AI.dravador.zprovider.mlk.wrap.text.keyphrases(context ).execute(  AV12text,  AV9language,  AV11provider, ref  AV10outMessages, out  GXt_objcol_svchar1) ;
         AV8Labels = GXt_objcol_svchar1;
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

      public override void initialize( )
      {
         // Gives every collection and property set a fresh empty instance, so the subroutines can
         // call Set or assign to them without a null check.
         AV8Labels = new GxSimpleCollection<string>();
         GXt_objcol_svchar1 = new GxSimpleCollection<string>();
         AV13objectName = "";
         AV14properties = new PrireNor();
         GXt_properties2 = new PrireNor();
      }

      private string AV12text ;
      private string AV9language ;
      private string AV13objectName ;
      private PrireNor AV14properties ;
      private PrireNor GXt_properties2 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10outMessages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages ;
      private GxSimpleCollection<string> AV8Labels ;
      private GxSimpleCollection<string> GXt_objcol_svchar1 ;
      private GxSimpleCollection<string> aP4_Labels ;
   }

}
