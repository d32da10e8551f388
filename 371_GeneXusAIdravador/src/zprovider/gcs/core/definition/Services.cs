/*
 * Builds the fixed list of 27 Google API call descriptors in memory, without a data store. Each
 * entry has a name, a path template with %-prefixed placeholders, a timeout of 0, an HTTP method,
 * a catalog and the provider "GCS". The catalog is the key getbaseurl turns into a host, so the
 * pair catalog plus name picks a call. Names alone are not unique: "Annotate" appears under
 * Vision, VideoIntelligence and NaturalLanguage. execute creates the collection, initialize
 * prepares the work field, and ExecutePrivate fills the collection and then calls cleanup.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.AI.dravador.zprovider.gcs.core.definition{
	public class services : GXProcedure
	{
		/// <summary>
		/// Standalone constructor with its own context; IsMain makes cleanup close its connections.
		/// </summary>
		public services( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside the caller's context; cleanup leaves those connections open.
		/// </summary>
		public services( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out GXBaseCollection<zcommon.SdtAPI> aP0_Gxm2rootcol )
		{
			// A new collection is made on every call, so running execute twice gives two lists of
			// 27 entries rather than one list of 54.
			this.Gxm2rootcol = new GXBaseCollection<zcommon.SdtAPI> (context, "API", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<zcommon.SdtAPI> executeUdp( )
		{
			// Same list as execute, returned directly; the out target is only a holder for the
			// call.
			execute(out aP0_Gxm2rootcol);
			return Gxm2rootcol;
		}

		public void executeSubmit( out GXBaseCollection<zcommon.SdtAPI> aP0_Gxm2rootcol )
		{
			// The submit path also starts from an empty collection before SubmitImpl runs.
			this.Gxm2rootcol = new GXBaseCollection<zcommon.SdtAPI> (context, "API", "DravaDor") ;
			SubmitImpl();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// Each entry is added to the collection before its fields are set. This still works
			// because the collection holds the object reference, so the assignments that follow
			// show up in the stored entry.
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Token";
			Gxm1api.gxTpr_Calltemplate = "/token";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "OAuth2";
			Gxm1api.gxTpr_Provider = "GCS";
			// A fresh SdtAPI is needed for each entry; setting fields on the previous object again
			// would overwrite an entry already in the list.
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GenerateAccessToken";
			// %name is a placeholder left in the template to be filled in later; the literal "-"
			// stays as part of the path.
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/-/serviceAccounts/%name:generateAccessToken";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "IAM";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Synthesize";
			Gxm1api.gxTpr_Calltemplate = "/v1/text:synthesize";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "TextToSpeech";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Recognize";
			Gxm1api.gxTpr_Calltemplate = "/v1/speech:recognize";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "SpeechToText";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "LongRunningRecognize";
			// The long-running variant shares the SpeechToText catalog with Recognize. The
			// operation it starts is polled through the GET entry that follows, with its
			// %operationName placeholder.
			Gxm1api.gxTpr_Calltemplate = "/v1/speech:longrunningrecognize";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "SpeechToText";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GetSpeechOperation";
			Gxm1api.gxTpr_Calltemplate = "/v1/operations/%operationName";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "SpeechToText";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Annotate";
			Gxm1api.gxTpr_Calltemplate = "/v1/images:annotate";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Vision";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			// Second entry named "Annotate"; only the VideoIntelligence catalog tells it apart
			// from the Vision one above, and its path uses v1p1beta1 rather than v1.
			Gxm1api.gxTpr_Name = "Annotate";
			Gxm1api.gxTpr_Calltemplate = "/v1p1beta1/videos:annotate";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "VideoIntelligence";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "OperationsGet";
			// The template carries a query string with its own %key placeholder, so a value
			// substituted here ends up in the URL rather than in a header.
			Gxm1api.gxTpr_Calltemplate = "/v1/operations/%name?key=%key";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "VideoIntelligence";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			// Third "Annotate", this time under NaturalLanguage, with a documents:annotateText
			// path.
			Gxm1api.gxTpr_Name = "Annotate";
			Gxm1api.gxTpr_Calltemplate = "/v1/documents:annotateText";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "NaturalLanguage";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "ClassifyText";
			Gxm1api.gxTpr_Calltemplate = "/v1/documents:classifyText";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "NaturalLanguage";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Translate";
			// The Translation templates start with /language/translate/v2 rather than a /v1
			// prefix, so they don't follow the versioned pattern of the other catalogs.
			Gxm1api.gxTpr_Calltemplate = "/language/translate/v2";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Translation";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Detect";
			Gxm1api.gxTpr_Calltemplate = "/language/translate/v2/detect";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Translation";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DatasetCreate";
			// AutoML templates use the placeholders %projectId, %region and, for nested resources,
			// further ids such as %datasetId, %modelId or %operationId.
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/%projectId/locations/%region/datasets";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "AutoML";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DatasetImportData";
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/%projectId/locations/%region/datasets/%datasetId:importData";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "AutoML";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DatasetGet";
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/%projectId/locations/%region/datasets/%datasetId";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "AutoML";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DatasetDelete";
			// DatasetGet and DatasetDelete share one template and differ only in HTTP method; the
			// same holds for the two operation entries and for ModelCreate/ModelDelete's resource
			// paths.
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/%projectId/locations/%region/datasets/%datasetId";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "DELETE";
			Gxm1api.gxTpr_Catalog = "AutoML";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "OperationGet";
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/%projectId/locations/%region/operations/%operationId";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "AutoML";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "OperationDelete";
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/%projectId/locations/%region/operations/%operationId";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "DELETE";
			Gxm1api.gxTpr_Catalog = "AutoML";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "ModelCreate";
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/%projectId/locations/%region/models";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "AutoML";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "ModelGet";
			// This template's first placeholder is %projectNo, unlike the %projectId used by the
			// other AutoML entries, so it needs that exact token filled in.
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/%projectNo/locations/%region/models/%modelId";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "AutoML";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "ModelEvaluationGet";
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/%projectId/locations/%region/models/%modelId/modelEvaluations";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "AutoML";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "ModelDeploy";
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/%projectId/locations/%region/models/%modelId:deploy";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "AutoML";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "ModelUndeploy";
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/%projectId/locations/%region/models/%modelId:undeploy";
			Gxm1api.gxTpr_Timeout = 0;
			// ModelUndeploy is stored with GET, while ModelDeploy above uses POST.
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "AutoML";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "ModelDelete";
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/%projectId/locations/%region/models/%modelId";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "DELETE";
			Gxm1api.gxTpr_Catalog = "AutoML";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "ModelPredict";
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/%projectId/locations/%region/models/%modelId:predict";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "AutoML";
			Gxm1api.gxTpr_Provider = "GCS";
			Gxm1api = new zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "AnnotationSpecGet";
			// Deepest template in the list, with four placeholders: %projectId, %region,
			// %datasetId and %annotationSpecId.
			Gxm1api.gxTpr_Calltemplate = "/v1/projects/%projectId/locations/%region/datasets/%datasetId/annotationSpecs/%annotationSpecId";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "AutoML";
			Gxm1api.gxTpr_Provider = "GCS";
			// cleanup runs only after all 27 entries are in place; execute then copies the
			// finished collection out.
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
			// Makes a starting instance so Gxm1api is never null; ExecutePrivate replaces it
			// before adding its first entry.
			Gxm1api = new zcommon.SdtAPI(context);
		}

		private GXBaseCollection<zcommon.SdtAPI> Gxm2rootcol ;
		private zcommon.SdtAPI Gxm1api ;
		private GXBaseCollection<zcommon.SdtAPI> aP0_Gxm2rootcol ;
	}

}
