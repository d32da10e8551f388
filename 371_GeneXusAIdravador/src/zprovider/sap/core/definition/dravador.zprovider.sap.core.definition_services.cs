/*
 * Builds the list of API call definitions for this provider and returns it to the caller. Each
 * entry is a new SdtAPI carrying a method name, a path template, a timeout, an HTTP verb, a
 * catalog and a provider string. Every name is one of the values in gxdomainmethod, and every
 * catalog is one that getbaseurl maps to a base address. execute starts from a new empty
 * collection, runs initialize and ExecutePrivate, which adds all 19 entries and then calls
 * cleanup, and hands the collection back through the out parameter.
 */
namespace GeneXus.AI.dravador.zprovider.sap.core.definition
{
    using GeneXus.AI.dravador.zcommon;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
   /// services
   /// </summary>
   public class services : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores, and IsMain makes cleanup close
      /// connections too.
      /// </summary>
      public services( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context; cleanup then leaves its connections open.
      /// </summary>
      public services( IGxContext context )
      {
   		this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// A new collection per call means repeated calls never accumulate duplicate entries.
      /// </summary>
      public void execute( out GXBaseCollection<SdtAPI> aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GXBaseCollection<SdtAPI>( context, "API", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Passes a private field as the out target and returns Gxm2rootcol, which is the same
      /// collection.
      /// </summary>
      public GXBaseCollection<SdtAPI> executeUdp( )
      {
         execute( out aP0_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Skips initialize and runs through the base class's SubmitImpl before reading the
      /// collection.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtAPI> aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GXBaseCollection<SdtAPI>( context, "API", "DravaDor") ;
         SubmitImpl();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Each entry follows the same steps: create, add to the collection, then set its fields
         // through the same variable.
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         // The token call is the only entry in the OAuthToken catalog, whose base address carries
         // an identity-zone placeholder.
         gxm1api.gxTpr_Name = "JWToken";
         gxm1api.gxTpr_Calltemplate = "/oauth/token";
         // All 19 entries use the same timeout value of 0.
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "POST";
         gxm1api.gxTpr_Catalog = "OAuthToken";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "Classification";
         gxm1api.gxTpr_Calltemplate = "/api/v2/image/classification";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "POST";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "CustomizableClassification";
         // Placeholders in this template are %modelName and %version; DeleteModel below uses
         // %modelName and %modelVersion, so whatever fills templates must supply the names each
         // entry uses.
         gxm1api.gxTpr_Calltemplate = "/api/v2/image/models/%modelName/versions/%version";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "POST";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "FeatureExtraction";
         gxm1api.gxTpr_Calltemplate = "/api/v2/image/feature-extraction";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "POST";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "OCR";
         gxm1api.gxTpr_Calltemplate = "/api/v2/image/ocr";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "POST";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "FaceDetection";
         // FaceDetection and Language are the only entries in the SandboxMachineLearning catalog;
         // both use v2alpha1 paths that end in a slash, while the others use v2 paths in the
         // foundation service catalog.
         gxm1api.gxTpr_Calltemplate = "/api/v2alpha1/image/face-detection/";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "POST";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearning";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "SceneTextRecognition";
         gxm1api.gxTpr_Calltemplate = "/api/v2/image/scene-text-recognition";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "POST";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "SimilarityScoring";
         gxm1api.gxTpr_Calltemplate = "/api/v2/similarity-scoring";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "POST";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "Language";
         gxm1api.gxTpr_Calltemplate = "/api/v2alpha1/text/lang-detect/";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "POST";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearning";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "Translation";
         gxm1api.gxTpr_Calltemplate = "/api/v2/text/translation";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "POST";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "TopicDetection";
         gxm1api.gxTpr_Calltemplate = "/api/v2/text/topic-detection";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "POST";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "PostStorage";
         // PostStorage and GetStorage share the same template and differ only in name and HTTP
         // verb, so callers must pick the entry by name.
         gxm1api.gxTpr_Calltemplate = "/storage";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "POST";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "GetStorage";
         gxm1api.gxTpr_Calltemplate = "/storage";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "GET";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "PostJobs";
         gxm1api.gxTpr_Calltemplate = "/jobs";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "POST";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "GetJob";
         // %jobId is left in the template for the caller to replace.
         gxm1api.gxTpr_Calltemplate = "/jobs/%jobId";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "GET";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "PostDeployments";
         gxm1api.gxTpr_Calltemplate = "/deployments";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "POST";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "GetDeployments";
         // GetDeployments and DeleteDeployments share this template with %deploymentId and differ
         // only in name and HTTP verb.
         gxm1api.gxTpr_Calltemplate = "/deployments/%deploymentId";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "GET";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "DeleteDeployments";
         gxm1api.gxTpr_Calltemplate = "/deployments/%deploymentId";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "DELETE";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         gxm1api = new SdtAPI(context);
         Gxm2rootcol.Add(gxm1api, 0);
         gxm1api.gxTpr_Name = "DeleteModel";
         gxm1api.gxTpr_Calltemplate = "/models/%modelName/versions/%modelVersion";
         gxm1api.gxTpr_Timeout = 0;
         gxm1api.gxTpr_Httpmethod = "DELETE";
         gxm1api.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         gxm1api.gxTpr_Provider = "SAP";
         // cleanup runs as the last step, after all entries are added.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this procedure owns its context, then calls
      /// ExitApp.
      /// </summary>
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
      /// Gives gxm1api a value before ExecutePrivate runs; ExecutePrivate assigns a fresh instance
      /// before it adds any entry.
      /// </summary>
      public override void initialize( )
      {
         gxm1api = new SdtAPI(context);
      }

      /// <summary>
      /// Gxm2rootcol holds the result; aP0_Gxm2rootcol only receives the out value for executeUdp.
      /// </summary>
      private GXBaseCollection<SdtAPI> Gxm2rootcol ;
      private SdtAPI gxm1api ;
      private GXBaseCollection<SdtAPI> aP0_Gxm2rootcol ;
   }

}
