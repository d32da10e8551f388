/*
 * Extracts entity labels from a text in a given language. If the provider type code is MLK and the
 * client's device type equals 1, the MLK wrapper runs locally. Otherwise the text, the language
 * and the JSON-serialized provider are sent through callgxrest to
 * DravaDor.Text.Inference.Cloud.ExtractEntities, and the labels are parsed from the Labels
 * property of the reply. The two paths are written as if/else and share a single cleanup at the
 * end. execute and executeUdp run initialize and then ExecutePrivate; executeSubmit runs through
 * SubmitImpl.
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
   public class extractentities : GXProcedure
   {
      public extractentities( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public extractentities(IGxContext context)
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The messages are passed by ref, but ExecutePrivate replaces them with a new collection.
      /// The caller therefore receives only this run's messages, not the entries it passed in.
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

      /// <summary>
      /// The private aP4_Labels field serves as the out target here. The method returns the
      /// collection held in AV8Labels.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( string aP0_text ,
                                                    string aP1_language ,
                                                    GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                    ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages )
      {
         execute(aP0_text, aP1_language, aP2_provider, ref aP3_outMessages, out aP4_Labels);
         return AV8Labels ;
      }

      /// <summary>
      /// Loads the same fields as execute, but control goes through SubmitImpl. The outputs are
      /// whatever the fields hold when SubmitImpl returns.
      /// </summary>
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
         SubmitImpl();
         aP3_outMessages=this.AV10outMessages;
         aP4_Labels=this.AV8Labels;
      }

      protected override void ExecutePrivate( )
      {
         AV10outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // Both conditions must hold for the local wrapper. Any other combination goes to the
         // remote call in the else branch.
         if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "MLK") == 0 && new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 )
         {
            // The wrapper's out labels land in this temporary first and are then copied to
            // AV8Labels.
            GXt_objcol_svchar1 = AV8Labels;
            new GeneXus.AI.dravador.zprovider.mlk.wrap.text.extractentities(context ).execute(  AV12text,  AV9language,  AV11provider, ref  AV10outMessages, out  GXt_objcol_svchar1) ;
            AV8Labels = GXt_objcol_svchar1;
         }
         else
         {
            // Builds the request bag. The three property names are what the remote procedure
            // reads, and the provider is serialized to JSON text.
            AV14objectName = "DravaDor.Text.Inference.Cloud.ExtractEntities";
            AV13properties.Set("text", AV12text);
            AV13properties.Set("language", AV9language);
            AV13properties.Set("provider", AV11provider.ToJSonString(false, true));
            GXt_properties2 = AV13properties;
            // callgxrest returns the reply through the temporary bag, which then replaces
            // AV13properties. The Labels lookup below therefore reads the reply, not the request.
            new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV14objectName,  AV13properties, ref  AV10outMessages, out  GXt_properties2) ;
            AV13properties = GXt_properties2;
            // Fills AV8Labels from the JSON text stored under Labels in the reply. AV8Labels was
            // created empty in initialize.
            AV8Labels.FromJSonString(AV13properties.Get("Labels"), null);
         }
         // The single cleanup for both branches: it closes cursors, closes connections when IsMain
         // is set, and calls ExitApp.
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
      /// Resets the labels, the temporary and both property bags, so nothing from a previous run on
      /// this instance is sent or returned.
      /// </summary>
      public override void initialize( )
      {
         AV8Labels = new GxSimpleCollection<string>();
         GXt_objcol_svchar1 = new GxSimpleCollection<string>();
         AV14objectName = "";
         AV13properties = new PrireNor();
         GXt_properties2 = new PrireNor();
      }

      private string AV12text ;
      private string AV9language ;
      private string AV14objectName ;
      private PrireNor AV13properties ;
      private PrireNor GXt_properties2 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10outMessages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages ;
      private GxSimpleCollection<string> AV8Labels ;
      private GxSimpleCollection<string> GXt_objcol_svchar1 ;
      private GxSimpleCollection<string> aP4_Labels ;
   }

}
