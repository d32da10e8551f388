/*
 * Builds the fixed list of fifteen remote API definitions for this provider. execute creates an
 * empty collection, runs ExecutePrivate and returns it. ExecutePrivate adds one SdtAPI per
 * operation and then sets its name, path template, timeout, HTTP method, catalog and provider.
 * Each catalog value is a key that getbaseurl turns into a base address, and each name is a
 * gxdomainmethod key, so the three definitions line up by string.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ibm.core.definition
{
	public class services : GXProcedure
	{
		/// <summary>
		/// Standalone use: owns a new context, so cleanup closes its connections.
		/// </summary>
		public services( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context; cleanup leaves that context's connections open.
		/// </summary>
		public services( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol )
		{
			// A fresh collection per call, so repeated executions do not accumulate entries.
			this.Gxm2rootcol = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> executeUdp( )
		{
			// Returns the same collection reference the out argument received.
			execute(out aP0_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		public void executeSubmit( out GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol )
		{
			// The collection exists before SubmitImpl, which is the only step on this path that
			// can fill it. The same reference is handed back.
			this.Gxm2rootcol = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor") ;
			SubmitImpl();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// Each block creates a new object, adds it, and only then sets its fields. The
			// variable is then reassigned for the next block.
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			// Token request in the Identity catalog, the only entry whose path has no version
			// segment.
			Gxm1api.gxTpr_Name = "IamToken";
			Gxm1api.gxTpr_Calltemplate = "/token";
			// Every entry sets the timeout to 0.
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Identity";
			Gxm1api.gxTpr_Provider = "IBM";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "AnalyzeGeneral";
			// Words prefixed with %, such as %sentences, %model, %voice and %classifierId, are
			// stored here unreplaced as placeholders in the path or query.
			Gxm1api.gxTpr_Calltemplate = "/v3/tone?version=2017-09-21&sentences=%sentences";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "ToneAnalyzer";
			Gxm1api.gxTpr_Provider = "IBM";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "ListModels";
			Gxm1api.gxTpr_Calltemplate = "/v1/models";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "SpeechToText";
			Gxm1api.gxTpr_Provider = "IBM";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			// GetModel and SessionlessRecognize both use %model, one in the path and one in the
			// query.
			Gxm1api.gxTpr_Name = "GetModel";
			Gxm1api.gxTpr_Calltemplate = "/v1/models/%model";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "SpeechToText";
			Gxm1api.gxTpr_Provider = "IBM";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "SessionlessRecognize";
			Gxm1api.gxTpr_Calltemplate = "/v1/recognize?model=%model";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "SpeechToText";
			Gxm1api.gxTpr_Provider = "IBM";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "ListVoices";
			Gxm1api.gxTpr_Calltemplate = "/v1/voices";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "TextToSpeech";
			Gxm1api.gxTpr_Provider = "IBM";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GetVoice";
			Gxm1api.gxTpr_Calltemplate = "/v1/voices/%voice";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "TextToSpeech";
			Gxm1api.gxTpr_Provider = "IBM";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			// The entry is named Synthesis while its path segment is synthesize;
			// gxdomainmethod.getValue maps "Synthesize" to this name.
			Gxm1api.gxTpr_Name = "Synthesis";
			Gxm1api.gxTpr_Calltemplate = "/v1/synthesize?voice=%voice";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "TextToSpeech";
			Gxm1api.gxTpr_Provider = "IBM";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "IdentifyLanguage";
			Gxm1api.gxTpr_Calltemplate = "/v3/identify?version=2018-05-01";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "LanguageTranslator";
			Gxm1api.gxTpr_Provider = "IBM";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Translate";
			Gxm1api.gxTpr_Calltemplate = "/v3/translate?version=2018-05-01";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "LanguageTranslator";
			Gxm1api.gxTpr_Provider = "IBM";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Analyze";
			Gxm1api.gxTpr_Calltemplate = "/v1/analyze?version=2020-08-01";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "NaturalLanguageUnderstanding";
			Gxm1api.gxTpr_Provider = "IBM";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "ClassifyImages";
			Gxm1api.gxTpr_Calltemplate = "/v3/classify?version=2018-03-19";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "VisualRecognition";
			Gxm1api.gxTpr_Provider = "IBM";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "CreateClassifier";
			Gxm1api.gxTpr_Calltemplate = "/v3/classifiers?version=2018-03-19";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "VisualRecognition";
			Gxm1api.gxTpr_Provider = "IBM";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			// RetrieveClassifier and DeleteClassifier share one template and differ only in HTTP
			// method, GET versus DELETE.
			Gxm1api.gxTpr_Name = "RetrieveClassifier";
			Gxm1api.gxTpr_Calltemplate = "/v3/classifiers/%classifierId?version=2018-03-19";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "VisualRecognition";
			Gxm1api.gxTpr_Provider = "IBM";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DeleteClassifier";
			Gxm1api.gxTpr_Calltemplate = "/v3/classifiers/%classifierId?version=2018-03-19";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "DELETE";
			Gxm1api.gxTpr_Catalog = "VisualRecognition";
			Gxm1api.gxTpr_Provider = "IBM";
			// cleanup runs after the last entry has been added; on a main instance it also closes
			// the context's connections.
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
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		}

		/// <summary>
		/// The result collection handed back by execute. The two fields below are the working item
		/// and the target for executeUdp's out argument.
		/// </summary>
		private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> Gxm2rootcol ;
		private GeneXus.AI.dravador.zcommon.SdtAPI Gxm1api ;
		private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol ;
	}

}
