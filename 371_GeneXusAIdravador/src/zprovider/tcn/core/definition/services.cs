/*
 * Builds the fixed catalogue of remote API definitions for one provider and returns it as a single
 * collection. Each entry holds a name, a call path template, a timeout of 0, the POST method, a
 * catalog and the provider string "TCN". execute creates the empty collection, ExecutePrivate
 * appends eleven entries in code order, and cleanup closes connections when the procedure owns its
 * context. A new operation needs another block of the same shape in ExecutePrivate.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.AI.dravador.zcommon;
namespace GeneXus.AI.dravador.zprovider.tcn.core.definition
{
   /// <summary>
   /// Procedure whose only output is the list of API definitions.
   /// </summary>
   public class services : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context; IsMain true lets cleanup close its
      /// connections.
      /// </summary>
      public services( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public services( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol )
      {
         // The collection, typed "API" in the "DravaDor" namespace, must exist before
         // ExecutePrivate adds to it.
         Gxm2rootcol = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor");
         initialize();
         ExecutePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      public GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> executeUdp( )
      {
         // The out slot is a field; the filled collection is returned directly.
         execute(out aP0_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      public void executeSubmit( out GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol )
      {
         // Creates the collection like execute but hands the run to SubmitImpl without calling
         // initialize.
         Gxm2rootcol = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor");
         SubmitImpl();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Every block assigns a new SdtAPI to Gxm1api before adding it, so each entry is a
         // separate object; its properties are set after the Add call.
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "FaceDetectionAndAnalysis";
         Gxm1api.gxTpr_Calltemplate = "/face_detectface";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "FaceRecognition";
         Gxm1api.gxTpr_Provider = "TCN";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "MultiTagIdentification";
         Gxm1api.gxTpr_Calltemplate = "/image_tag";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "ImageRecognition";
         Gxm1api.gxTpr_Provider = "TCN";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "SceneRecognition";
         Gxm1api.gxTpr_Calltemplate = "/vision_scener";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "Vision";
         Gxm1api.gxTpr_Provider = "TCN";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "ObjectRecognition";
         Gxm1api.gxTpr_Calltemplate = "/vision_objectr";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "Vision";
         Gxm1api.gxTpr_Provider = "TCN";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "LanguageRecognition";
         Gxm1api.gxTpr_Calltemplate = "/nlp_textdetect";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "NaturalLanguageProcessing";
         Gxm1api.gxTpr_Provider = "TCN";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "TextTranslation";
         Gxm1api.gxTpr_Calltemplate = "/nlp_texttranslate";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "NaturalLanguageProcessing";
         Gxm1api.gxTpr_Provider = "TCN";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "EmotionAnalysis";
         Gxm1api.gxTpr_Calltemplate = "/nlp_textpolar";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "NaturalLanguageProcessing";
         Gxm1api.gxTpr_Provider = "TCN";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         // This entry's name, catalog and provider are the same strings propernoun puts on its
         // request; its call template is "/nlp_wordner".
         Gxm1api.gxTpr_Name = "ProperNoun";
         Gxm1api.gxTpr_Calltemplate = "/nlp_wordner";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "NaturalLanguageProcessing";
         Gxm1api.gxTpr_Provider = "TCN";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "GeneralPurposeOcr";
         Gxm1api.gxTpr_Calltemplate = "/ocr_generalocr";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "Ocr";
         Gxm1api.gxTpr_Provider = "TCN";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "SpeechSyntesis";
         Gxm1api.gxTpr_Calltemplate = "/aai_tts";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "ArtificialAudioIntelligence";
         Gxm1api.gxTpr_Provider = "TCN";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "SpeechRecognition";
         Gxm1api.gxTpr_Calltemplate = "/aai_asr";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "ArtificialAudioIntelligence";
         Gxm1api.gxTpr_Provider = "TCN";
         // Runs once after the last entry is set, so the collection is complete before connections
         // are closed.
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

      public override void initialize( )
      {
         // This item is replaced by the first block of ExecutePrivate.
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
      }

      /// <summary>
      /// Holds the result built by ExecutePrivate and handed back by execute, executeUdp and
      /// executeSubmit.
      /// </summary>
      private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> Gxm2rootcol ;
      private GeneXus.AI.dravador.zcommon.SdtAPI Gxm1api ;
      /// <summary>
      /// Only needed as the out target when executeUdp calls execute.
      /// </summary>
      private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol ;
   }

}
