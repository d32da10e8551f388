/*
 * Builds the catalog of AWS operations this provider can call, as a collection of SdtAPI records.
 * execute creates a fresh collection, runs ExecutePrivate to fill it with 26 entries, and hands it
 * back through the out parameter; executeUdp returns the same collection directly. Each entry
 * gives an operation name, its service catalog, the HTTP method and a call template path. The
 * names and catalogs line up with the keys in gxdomainmethod and gxdomaincatalog, and each catalog
 * resolves to an endpoint in getbaseurl.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Programs;
using GeneXus.Resources;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.core.definition
{
	public class services : GXProcedure
	{
		/// <summary>
		/// Standalone use creates and owns a context, so cleanup also closes that context's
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
		/// With a caller's context, IsMain stays false and cleanup leaves that context's
		/// connections open.
		/// </summary>
		public services( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol )
		{
			// A new collection on each call means that running execute twice returns two separate
			// lists of 26 entries instead of one growing list.
			Gxm2rootcol = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor");
			initialize();
			ExecutePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> executeUdp( )
		{
			// The out target is a private field; both it and Gxm2rootcol refer to the same
			// collection returned here.
			execute( out aP0_Gxm2rootcol );
			return Gxm2rootcol;
		}

		/// <summary>
		/// Unlike execute, this does not call initialize and does the work through SubmitImpl; the
		/// collection handed back is the one created just above.
		/// </summary>
		public void executeSubmit( out GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol )
		{
			Gxm2rootcol = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor");
			SubmitImpl();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// Every entry follows the same pattern: create a record, add it to Gxm2rootcol, then
			// set its fields through Gxm1api, which still refers to the added record until the
			// next new. Setting fields after Add therefore affects the record already in the
			// collection.
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DetectDominantLanguage";
			// An empty call template is the norm: only SynthesizeSpeech and TerminateJob carry a
			// path. Timeout is 0 and the HTTP method is POST for all 26 entries.
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Comprehend";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DetectEntities";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Comprehend";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DetectKeyPhrases";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Comprehend";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DetectSentiment";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Comprehend";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DetectSyntax";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Comprehend";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "SynthesizeSpeech";
			// Polly's SynthesizeSpeech is one of only two entries with a path, "/v1/speech"; the
			// other is TerminateJob.
			Gxm1api.gxTpr_Calltemplate = "/v1/speech";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Polly";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			// Rekognition has ten entries: four Detect operations, then Start and Get pairs for
			// faces, labels and content moderation.
			Gxm1api.gxTpr_Name = "DetectFaces";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Rekognition";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DetectLabels";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Rekognition";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DetectModerationLabels";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Rekognition";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DetectText";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Rekognition";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "StartFaceDetection";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Rekognition";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "StartLabelDetection";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Rekognition";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "StartContentModeration";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Rekognition";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GetFaceDetection";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Rekognition";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GetLabelDetection";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Rekognition";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GetContentModeration";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Rekognition";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			// The three Transcribe entries cover starting, reading and deleting a transcription
			// job.
			Gxm1api.gxTpr_Name = "StartTranscriptionJob";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Transcribe";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GetTranscriptionJob";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Transcribe";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DeleteTranscriptionJob";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Transcribe";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "TranslateText";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Translate";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			// These are the IAM role entries; getbaseurl gives IAM a URL without %region.
			Gxm1api.gxTpr_Name = "CreateRole";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "IAM";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GetRole";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "IAM";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DeleteRole";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "IAM";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "CreateTopic";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "SNS";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			// Suscribe is spelled the same way as the key in gxdomainmethod, and any lookup by
			// name needs that exact spelling.
			Gxm1api.gxTpr_Name = "Suscribe";
			Gxm1api.gxTpr_Calltemplate = "";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "SNS";
			Gxm1api.gxTpr_Provider = "AWS";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "TerminateJob";
			// TerminateJob under Batch is the second entry with a non-empty call template,
			// "/v1/terminatejob".
			Gxm1api.gxTpr_Calltemplate = "/v1/terminatejob";
			Gxm1api.gxTpr_Timeout = 0;
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Batch";
			Gxm1api.gxTpr_Provider = "AWS";
			// cleanup runs only after the last of the 26 entries has been filled.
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
		/// Gxm2rootcol holds the result; execute and executeSubmit replace it at the start of each
		/// call and never clear it.
		/// </summary>
		private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> Gxm2rootcol ;
		/// <summary>
		/// Gxm1api is only a working reference to the record being filled; the records stay in the
		/// collection after it moves on.
		/// </summary>
		private GeneXus.AI.dravador.zcommon.SdtAPI Gxm1api ;
		private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol ;
	}

}
