/*
 * Builds the in-memory list of API definitions for the provider. Each SdtAPI entry records a name,
 * a call template, a timeout, an HTTP method, a catalog and the provider value "BDU".
 * ExecutePrivate appends twenty-one entries in a fixed order and then runs cleanup; nothing is
 * read from storage, so every call yields the same list. Names repeat across catalogs:
 * CreateNotification and DeleteNotification each appear once under MediaCloudTranscoder and once
 * under VideoOnDemand, so an entry is told apart by its name together with its catalog.
 */
using GeneXus.Application;
using GeneXus.AI.dravador.zcommon;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.bdu.core.definition
{
   public class services : GXProcedure
   {
      /// <summary>
      /// The collection being filled and handed back; Gxm1api is the entry currently being filled.
      /// </summary>
      GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> Gxm2rootcol ;
      GeneXus.AI.dravador.zcommon.SdtAPI Gxm1api ;
      GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol ;

      /// <summary>
      /// Owns a new context for a top-level run, so cleanup also closes its connections.
      /// </summary>
      public services( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Runs inside the caller's context, which cleanup leaves open.
      /// </summary>
      public services( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// A new empty collection is created on every call, so entries never accumulate across calls
      /// on the same instance.
      /// </summary>
      public void execute( out GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Returns the collection that execute has just built.
      /// </summary>
      public GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> executeUdp( )
      {
         execute(out aP0_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      public void executeSubmit( out GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor") ;
         SubmitImpl();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Each entry is added first and filled afterwards. Once the next new SdtAPI is assigned
         // to Gxm1api, later assignments go to that next entry, so each block must finish its own
         // properties before the next one starts.
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         // GetToken is the only entry with an empty call template.
         Gxm1api.gxTpr_Name = "GetToken";
         Gxm1api.gxTpr_Calltemplate = "";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "OAuth";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "SpeechRecognition";
         // The two speech entries are the only ones with a nonzero timeout, 180 here and 240 for
         // SpeechSynthesis; every other entry uses 0.
         Gxm1api.gxTpr_Calltemplate = "/server_api";
         Gxm1api.gxTpr_Timeout = 180;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "SpeechRecognition";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "SpeechSynthesis";
         Gxm1api.gxTpr_Calltemplate = "/text2audio";
         Gxm1api.gxTpr_Timeout = 240;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "SpeechSynthesis";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "AdvancedGeneral";
         // Every template from here through Keyword carries a %access_token placeholder in its
         // query string; Translate and the video and notification entries do not.
         Gxm1api.gxTpr_Calltemplate = "/v2/advanced_general?access_token=%access_token";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "ImageClassify";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "LandmarkRecognition";
         Gxm1api.gxTpr_Calltemplate = "/v1/landmark?access_token=%access_token";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "ImageClassify";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "ImageBodyDetection";
         Gxm1api.gxTpr_Calltemplate = "/v1/object_detect?access_token=%access_token";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "ImageClassify";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "Detect";
         Gxm1api.gxTpr_Calltemplate = "/v3/detect?access_token=%access_token";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "FaceDetection";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "TextRecognitionGeneral";
         Gxm1api.gxTpr_Calltemplate = "/v1/general?access_token=%access_token";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "OCR";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "Lexer";
         Gxm1api.gxTpr_Calltemplate = "/v1/lexer?access_token=%access_token";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "NLP";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "SentimentClassify";
         Gxm1api.gxTpr_Calltemplate = "/v1/sentiment_classify?access_token=%access_token";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "NLP";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "CommentTag";
         Gxm1api.gxTpr_Calltemplate = "/v2/comment_tag?access_token=%access_token";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "NLP";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "Keyword";
         Gxm1api.gxTpr_Calltemplate = "/v1/keyword?access_token=%access_token";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "NLP";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "Translate";
         Gxm1api.gxTpr_Calltemplate = "/vip/translate";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "Translation";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "VideoSubmit";
         Gxm1api.gxTpr_Calltemplate = "/v2/media";
         Gxm1api.gxTpr_Timeout = 0;
         // VideoSubmit is the only PUT entry. The two video queries that follow use GET with a
         // %source placeholder, and VideoQueryIntermediate also has a %type path segment.
         Gxm1api.gxTpr_Httpmethod = "PUT";
         Gxm1api.gxTpr_Catalog = "VideoContentAnalysis";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "VideoQuery";
         Gxm1api.gxTpr_Calltemplate = "/v2/media?source=%source";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "GET";
         Gxm1api.gxTpr_Catalog = "VideoContentAnalysis";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "VideoQueryIntermediate";
         Gxm1api.gxTpr_Calltemplate = "/v2/media/%type?source=%source";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "GET";
         Gxm1api.gxTpr_Catalog = "VideoContentAnalysis";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "CreateNotification";
         // The MediaCloudTranscoder notification entries use /v3 paths while the VideoOnDemand
         // ones below use /v1, so the catalog decides which path an operation with the same name
         // gets.
         Gxm1api.gxTpr_Calltemplate = "/v3/notification";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "MediaCloudTranscoder";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "DeleteNotification";
         // %name matches the name parameter key that deletenotification sets.
         Gxm1api.gxTpr_Calltemplate = "/v3/notification/%name";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "DELETE";
         Gxm1api.gxTpr_Catalog = "MediaCloudTranscoder";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         Gxm1api.gxTpr_Name = "CreateNotification";
         Gxm1api.gxTpr_Calltemplate = "/v1/notification";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "POST";
         Gxm1api.gxTpr_Catalog = "VideoOnDemand";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         // This entry corresponds to the Api, Catalog and Provider values that deletenotification
         // places on its request: DELETE on /v1/notification/%name.
         Gxm1api.gxTpr_Name = "DeleteNotification";
         Gxm1api.gxTpr_Calltemplate = "/v1/notification/%name";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "DELETE";
         Gxm1api.gxTpr_Catalog = "VideoOnDemand";
         Gxm1api.gxTpr_Provider = "BDU";
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
         Gxm2rootcol.Add(Gxm1api, 0);
         // QueryNotification shares the delete entry's template and differs only in using GET.
         Gxm1api.gxTpr_Name = "QueryNotification";
         Gxm1api.gxTpr_Calltemplate = "/v1/notification/%name";
         Gxm1api.gxTpr_Timeout = 0;
         Gxm1api.gxTpr_Httpmethod = "GET";
         Gxm1api.gxTpr_Catalog = "VideoOnDemand";
         Gxm1api.gxTpr_Provider = "BDU";
         // Runs after the last entry is complete; connections are closed only when this instance
         // owns its context.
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
      /// Only Gxm1api is set up here; the collection itself is created by execute and by
      /// executeSubmit.
      /// </summary>
      public override void initialize( )
      {
         Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
      }

   }

}
