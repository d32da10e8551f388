/*
 * Builds an in-memory catalogue of 50 HTTP operation descriptors. Each is an SdtAPI with a name, a
 * method, a catalog group, the "BRANELOR" provider, and either an absolute URL or a relative path
 * template. Callers go through execute, executeUdp or executeSubmit, and each of these starts a
 * fresh result collection. execute then runs initialize and ExecutePrivate, which fills the
 * collection block by block and ends by calling cleanup. ExecutePrivate reads no input: every
 * value it sets is a string literal, and the %-prefixed tokens in the URLs are stored unreplaced.
 * The two constructors differ in who owns the context, and that decides whether cleanup closes
 * connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.definition
{
	/// <summary>
	/// Procedure that builds the fixed list of "BRANELOR" operations. Each entry carries either an
	/// absolute Fullurl or a relative Calltemplate, never both, so a caller must check which of the
	/// two is set before building a request.
	/// </summary>
	public class services : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. The procedure creates and owns its own context, so IsMain is
		/// true and cleanup will close that context's connections when the run ends.
		/// </summary>
		public services( )
		{
			context = new GxContext( ) ;
			// Data stores are loaded into the new context before anything uses it. The embedded
			// constructor skips this and relies on whatever the caller's context already holds.
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Embedded use shares the caller's context. IsMain is false, so cleanup leaves the
		/// caller's connections open for the caller to manage.
		/// </summary>
		public services( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Main entry point; the out parameter receives the filled collection. A new collection is
		/// allocated on every call, so running execute twice on one instance yields two separate
		/// 50-entry lists rather than one growing list.
		/// </summary>
		public void execute( out GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol )
		{
			Gxm2rootcol = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor");
			initialize();
			ExecutePrivate();
			// The out value is assigned only after ExecutePrivate returns. If an exception escapes
			// the run, the caller never observes a collection.
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Function-style wrapper for callers that want a return value. It routes through execute,
		/// parks the out value in the aP0_Gxm2rootcol field, and returns Gxm2rootcol, which execute
		/// has just set to that same collection.
		/// </summary>
		public GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> executeUdp( )
		{
			execute( out aP0_Gxm2rootcol );
			return Gxm2rootcol;
		}

		/// <summary>
		/// Hands the run to the base class's SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly. The out parameter gets whatever Gxm2rootcol holds when
		/// SubmitImpl returns, which is the collection allocated just above.
		/// </summary>
		public void executeSubmit( out GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol )
		{
			Gxm2rootcol = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor");
			SubmitImpl();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Every block follows the same steps: allocate a new SdtAPI, add it to Gxm2rootcol, then
		/// set Name, one URL field, Httpmethod, Catalog and Provider. Because each block allocates
		/// its own object, no two entries share an SdtAPI. Names are not unique across catalogs:
		/// "OCR", "Detect" and "VoiceRecognize" each occur twice. A lookup therefore has to match
		/// Name together with Catalog.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			// To add an operation, copy a whole block, including the new SdtAPI and Add lines, so
			// the new entry gets its own object and its place in the collection.
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "IssueToken";
			// The token-issuing entries use absolute URLs. This one and the westus variant below
			// differ only in host name, so a caller picks the region by picking the entry name.
			Gxm1api.gxTpr_Fullurl = "https://api.cognitive.microsoft.com/sts/v1.0/issueToken";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "SecurityTokenService";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "IssueTokenWestUs";
			Gxm1api.gxTpr_Fullurl = "https://westus.api.cognitive.microsoft.com/sts/v1.0/issueToken";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "SecurityTokenService";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Evaluate";
			// Relative templates start with "/" and store no host; the %cacheimage token is left
			// as literal text. For example, replacing the token with true would give
			// "/v1.0/ProcessImage/Evaluate?CacheImage=true".
			Gxm1api.gxTpr_Calltemplate = "/v1.0/ProcessImage/Evaluate?CacheImage=%cacheimage";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "ContentModerator";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "FindFaces";
			Gxm1api.gxTpr_Calltemplate = "/v1.0/ProcessImage/FindFaces?CacheImage=%cacheimage";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "ContentModerator";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "OCR";
			// This OCR belongs to ContentModerator. The later OCR under Vision has a different
			// path and different tokens, which is why Catalog is needed to tell the two apart.
			Gxm1api.gxTpr_Calltemplate = "/v1.0/ProcessImage/OCR?language=%language&CacheImage=%cacheimage&enhanced=%enhanced";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "ContentModerator";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "TextScreen";
			Gxm1api.gxTpr_Calltemplate = "/v1.0/ProcessText/Screen?autocorrect=%autocorrect&PII=%PII&listId=%listId&classify=%classify&language=%language";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "ContentModerator";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Ranking";
			// Tokens can sit in the path as well as the query string. Here %appId and
			// %actionSedIds are path segments, so their values become part of the route itself.
			Gxm1api.gxTpr_Calltemplate = "/v2/%appId/rank/%actionSedIds?details=%details&limit=%limit&dnt=%dnt";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Speech";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Reward";
			Gxm1api.gxTpr_Calltemplate = "/v2/%appId/reward/%eventId";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Speech";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "VoiceRecognize";
			// This VoiceRecognize, under Speech, starts with /speech. The CustomSpeech entry of
			// the same name omits that prefix, so the two yield different paths for the same mode
			// and language.
			Gxm1api.gxTpr_Calltemplate = "/speech/recognition/%mode/cognitiveservices/v1?language=%language&format=detailed";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Speech";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "VoiceSynthesize";
			Gxm1api.gxTpr_Calltemplate = "/cognitiveservices/v1";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Speech";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Translator";
			// Fixed values are baked into a template next to tokens. Here api-version=1.0 is
			// always part of the query, while the six % tokens vary per call.
			Gxm1api.gxTpr_Calltemplate = "/speech/translate?from=%from&to=%to&features=%features&voice=%voice&format=%format&profanityaction=%profanityaction&api-version=1.0";
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "TranslatorSpeech";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "SpellCheck";
			// SpellCheck has an absolute URL that still contains %mkt and %mode. Token replacement
			// therefore has to be applied to Fullurl entries too, not only to Calltemplate
			// entries.
			Gxm1api.gxTpr_Fullurl = "https://api.cognitive.microsoft.com/bing/v7.0/SpellCheck?mkt=%mkt&mode=%mode";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "SpellCheck";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DetectLanguage";
			Gxm1api.gxTpr_Calltemplate = "/v2.0/languages";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "TextAnalytics";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "KeyPhrases";
			Gxm1api.gxTpr_Calltemplate = "/v2.0/keyPhrases";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "TextAnalytics";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Entities";
			Gxm1api.gxTpr_Calltemplate = "/v2.0/entities";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "TextAnalytics";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Sentiment";
			Gxm1api.gxTpr_Calltemplate = "/v2.0/sentiment";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "TextAnalytics";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			// This "Detect" belongs to TranslatorText. A second "Detect" under Face has a
			// different path, so matching on Name alone could return either one.
			Gxm1api.gxTpr_Name = "Detect";
			Gxm1api.gxTpr_Calltemplate = "/detect?api-version=3.0";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "TranslatorText";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Translate";
			// Worked example: from=en and to=fr would give
			// "/translate?api-version=3.0&from=en&to=fr&format=plain&includeSentenceLength=true",
			// where the last three parameters never change.
			Gxm1api.gxTpr_Calltemplate = "/translate?api-version=3.0&from=%from&to=%to&format=plain&includeSentenceLength=true";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "TranslatorText";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "CreatePersonGroup";
			// CreatePersonGroup is the only PUT in the list. The ListPersons and CreatePerson
			// entries below share one path and differ only in method, GET versus POST.
			Gxm1api.gxTpr_Calltemplate = "/persongroups/%personGroupId";
			Gxm1api.gxTpr_Httpmethod = "PUT";
			Gxm1api.gxTpr_Catalog = "Face";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "ListPersonGroup";
			Gxm1api.gxTpr_Calltemplate = "/persongroups";
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "Face";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "ListPersons";
			Gxm1api.gxTpr_Calltemplate = "/persongroups/%personGroupId/persons";
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "Face";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "CreatePerson";
			Gxm1api.gxTpr_Calltemplate = "/persongroups/%personGroupId/persons";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Face";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "AddPersonFace";
			Gxm1api.gxTpr_Calltemplate = "/persongroups/%personGroupId/persons/%personId/persistedFaces";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Face";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Identify";
			Gxm1api.gxTpr_Calltemplate = "/identify";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Face";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			// Second "Detect", under Face. Its three query tokens are all independent, so each
			// must be filled or its raw %name text stays in the URL.
			Gxm1api.gxTpr_Name = "Detect";
			Gxm1api.gxTpr_Calltemplate = "/v1.0/detect?returnFaceId=%returnFaceId&returnFaceLandmarks=%returnFaceLandmarks&returnFaceAttributes=%returnFaceAttributes";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Face";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DescribeImage";
			Gxm1api.gxTpr_Calltemplate = "/v2.0/describe?maxCandidates=%maxCandidates";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Vision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "AnalyzeImage";
			Gxm1api.gxTpr_Calltemplate = "/v2.0/analyze?visualFeatures=%visualFeatures&details=%details";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Vision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			// Second "OCR", under Vision. Unlike the ContentModerator OCR, it takes
			// %detectOrientation and has no cache token.
			Gxm1api.gxTpr_Name = "OCR";
			Gxm1api.gxTpr_Calltemplate = "/v2.0/ocr?detectOrientation=%detectOrientation&language=%language";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Vision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "RecognizeDomainSpecific";
			Gxm1api.gxTpr_Calltemplate = "/v2.0/models/%model/analyze";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "Vision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Predict";
			// Predict has five tokens: four are path segments and one, %application, is a query
			// value. The route is only complete once all four segments are filled.
			Gxm1api.gxTpr_Calltemplate = "/v3.0/Prediction/%projectId/%algorithm/iterations/%publishedName/%type?application=%application";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "CustomVision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "CreateImages";
			// CreateImages and the AssociateImageFeature entry below carry identical templates,
			// methods and catalog, so only Name separates them.
			Gxm1api.gxTpr_Calltemplate = "/v3.0/training/projects/%projectId/images/%type";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "CustomVision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "AssociateImageFeature";
			Gxm1api.gxTpr_Calltemplate = "/v3.0/training/projects/%projectId/images/%type";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "CustomVision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "CreateProject";
			Gxm1api.gxTpr_Calltemplate = "/v3.0/training/projects?name=%name&description=%description&domainId=%domainId&classificationType=%classificationType&targetExportPlatforms=%targetExportPlatforms";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "CustomVision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "DeleteProject";
			// DeleteProject sends DELETE to the bare project path, which has %projectId as its
			// only token.
			Gxm1api.gxTpr_Calltemplate = "/v3.0/training/projects/%projectId";
			Gxm1api.gxTpr_Httpmethod = "DELETE";
			Gxm1api.gxTpr_Catalog = "CustomVision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "TrainProject";
			Gxm1api.gxTpr_Calltemplate = "/v3.0/training/projects/%projectId/train?trainingType=%trainingType&reservedBudgetInHours=%reservedBudgetInHours&forceTrain=%forceTrain%notificationEmailAddress";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "CustomVision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "QuickTestImage";
			Gxm1api.gxTpr_Calltemplate = "/v3.0/training/projects/%projectId/quicktest/%type?iterationId=%iterationId";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "CustomVision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "CreateTag";
			Gxm1api.gxTpr_Calltemplate = "/v3.0/training/projects/%projectId/tags?name=%name&description=%description&type=%type";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "CustomVision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GetIteration";
			Gxm1api.gxTpr_Calltemplate = "/v3.0/training/projects/%projectId/iterations/%iterationId";
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "CustomVision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GetIterations";
			Gxm1api.gxTpr_Calltemplate = "/v3.0/training/projects/%projectId/iterations";
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "CustomVision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GetIterationPerformance";
			Gxm1api.gxTpr_Calltemplate = "/v3.0/training/projects/%projectId/iterations/%iterationId/performance?threshold=%threshold&overlapThreshold=%overlapThreshold";
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "CustomVision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "PublishIteration";
			// PublishIteration and the UnpublishIteration entry below share one template and
			// differ only in method, POST versus DELETE.
			Gxm1api.gxTpr_Calltemplate = "/v3.0/training/projects/%projectId/iterations/%iterationId/publish?publishName=%publishName&predictionId=%predictionId";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "CustomVision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "UnpublishIteration";
			Gxm1api.gxTpr_Calltemplate = "/v3.0/training/projects/%projectId/iterations/%iterationId/publish?publishName=%publishName&predictionId=%predictionId";
			Gxm1api.gxTpr_Httpmethod = "DELETE";
			Gxm1api.gxTpr_Catalog = "CustomVision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GetDomains";
			Gxm1api.gxTpr_Calltemplate = "/v3.0/training/domains";
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "CustomVision";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			// Second VoiceRecognize, under CustomSpeech, without the /speech prefix that the
			// Speech entry uses.
			Gxm1api.gxTpr_Name = "VoiceRecognize";
			Gxm1api.gxTpr_Calltemplate = "/recognition/%mode/cognitiveservices/v1?language=%language&format=detailed";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "CustomSpeech";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "VoiceRecognizeAlternative";
			// This is the recognition path with an absolute host and an extra cid=%deployId
			// parameter. Like SpellCheck, it mixes a fixed host with tokens that still need
			// filling.
			Gxm1api.gxTpr_Fullurl = "https://westus.stt.speech.microsoft.com/speech/recognition/%mode/cognitiveservices/v1?cid=%deployId&language=%language&format=detailed";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "CustomSpeech";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GetAccountAccessToken";
			// VideoIndexer templates start from the %location token instead of a fixed segment, so
			// even the leading path depends on a caller value. This entry prefixes it with /auth.
			Gxm1api.gxTpr_Calltemplate = "/auth/%location/Accounts/%accountId/AccessToken?allowEdit=%allowEdit";
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "VideoIndexer";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Upload";
			Gxm1api.gxTpr_Calltemplate = "/%location/Accounts/%accountId/Videos?accessToken=%accessToken&name=%name&description=%description&language=%language&%videoUrl&linguisticModelId=%linguisticModelId&privacy=%privacy&callbackUrl=%callbackUrl";
			Gxm1api.gxTpr_Httpmethod = "POST";
			Gxm1api.gxTpr_Catalog = "VideoIndexer";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GetVideoIndex";
			// The remaining VideoIndexer entries take %accessToken as a query parameter alongside
			// %location, %accountId and %videoId.
			Gxm1api.gxTpr_Calltemplate = "/%location/Accounts/%accountId/Videos/%videoId/Index?accessToken=%accessToken&language=%language";
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "VideoIndexer";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "GetThumbnail";
			Gxm1api.gxTpr_Calltemplate = "/%location/Accounts/%accountId/Videos/%videoId/Thumbnails/%thumbnailId?accessToken=%accessToken&format=%format";
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "VideoIndexer";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
			Gxm2rootcol.Add(Gxm1api, 0);
			Gxm1api.gxTpr_Name = "Delete";
			Gxm1api.gxTpr_Calltemplate = "/%location/Accounts/%accountId/Videos/%videoId?accessToken=%accessToken";
			Gxm1api.gxTpr_Httpmethod = "GET";
			Gxm1api.gxTpr_Catalog = "VideoIndexer";
			Gxm1api.gxTpr_Provider = "BRANELOR";
			// cleanup runs as the last step of ExecutePrivate. By the time execute assigns its out
			// parameter, cursors are closed and, when IsMain is true, so are the connections.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, then closes the context's connections only when this procedure created
		/// that context, then calls ExitApp.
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
		/// Called by execute before ExecutePrivate; it allocates a working SdtAPI into Gxm1api.
		/// </summary>
		public override void initialize( )
		{
			Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		}

		/// <summary>
		/// Holds the result list. It is replaced with a new collection at the start of execute and
		/// of executeSubmit.
		/// </summary>
		private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> Gxm2rootcol ;
		/// <summary>
		/// Holds the entry currently being filled. It is reassigned to a new SdtAPI at the start of
		/// every block in ExecutePrivate.
		/// </summary>
		private GeneXus.AI.dravador.zcommon.SdtAPI Gxm1api ;
		/// <summary>
		/// Serves only as the out target when executeUdp calls execute.
		/// </summary>
		private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol ;
	}

}
