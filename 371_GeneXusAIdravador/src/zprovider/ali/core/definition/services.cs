/*
 * Produces the fixed list of API descriptors for the ALI provider, one entry per API method, in a
 * set order. Each entry gets a name, a call template with %name markers left in place, timeout 0,
 * POST, a catalog and provider "ALI". execute creates the collection, initialize prepares the
 * working entry, and ExecutePrivate appends all fourteen entries before cleanup. Names match
 * gxdomainmethod keys and catalogs match gxdomaincatalog keys.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Xsl;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Web.Security;
namespace GeneXus.AI.dravador.zprovider.ali.core.definition {
public class services : GXProcedure
{
	/// <summary>
	/// Owns a new context, so cleanup closes its connections.
	/// </summary>
	public services( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true ;
		context.SetDefaultTheme("Carmine", false);
	}

	/// <summary>
	/// Uses the caller's context and leaves its connections open on cleanup.
	/// </summary>
	public services( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// A new empty collection is made on each call, so repeated calls never pile up entries.
	/// </summary>
	public void execute( out GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol )
	{
		this.Gxm2rootcol = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor") ;
		initialize();
		ExecutePrivate();
		aP0_Gxm2rootcol=this.Gxm2rootcol;
	}

	/// <summary>
	/// Returns the same collection execute filled; the out argument lands in the spare
	/// aP0_Gxm2rootcol field.
	/// </summary>
	public GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> executeUdp( )
	{
		execute(out aP0_Gxm2rootcol);
		return Gxm2rootcol ;
	}

	/// <summary>
	/// Prepares the collection like execute, but leaves the run to SubmitImpl.
	/// </summary>
	public void executeSubmit( out GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol )
	{
		this.Gxm2rootcol = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI>( context, "API", "DravaDor") ;
		SubmitImpl();
		aP0_Gxm2rootcol=this.Gxm2rootcol;
	}

	/// <summary>
	/// Each block makes a fresh SdtAPI, adds it to the collection, then sets its fields, and the
	/// next block starts a new instance. The order of blocks is the order of the list:
	/// SentenceRecognition first, ImageScan last.
	/// </summary>
	protected override void ExecutePrivate( )
	{
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		Gxm2rootcol.Add(Gxm1api, 0);
		Gxm1api.gxTpr_Name = "SentenceRecognition";
		// This template has six query markers, from %appkey to %enable_voice_detection, and unlike
		// most entries no RegionId.
		Gxm1api.gxTpr_Calltemplate = "/v1/asr?appkey=%appkey&format=%format&sample_rate=%sample_rate&enable_punctuation_prediction=%enable_punctuation_prediction&enable_inverse_text_normalization=%enable_inverse_text_normalization&enable_voice_detection=%enable_voice_detection";
		Gxm1api.gxTpr_Timeout = 0;
		Gxm1api.gxTpr_Httpmethod = "POST";
		Gxm1api.gxTpr_Catalog = "Stream";
		Gxm1api.gxTpr_Provider = "ALI";
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		Gxm2rootcol.Add(Gxm1api, 0);
		Gxm1api.gxTpr_Name = "SpeechSynthesis";
		Gxm1api.gxTpr_Calltemplate = "/v1/tts";
		Gxm1api.gxTpr_Timeout = 0;
		Gxm1api.gxTpr_Httpmethod = "POST";
		Gxm1api.gxTpr_Catalog = "Stream";
		Gxm1api.gxTpr_Provider = "ALI";
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		Gxm2rootcol.Add(Gxm1api, 0);
		Gxm1api.gxTpr_Name = "StreamAccessToken";
		// Markers here are capitalized (%Version, %RegionId) and one sits in the path rather than
		// the query.
		Gxm1api.gxTpr_Calltemplate = "/pop/%Version/tokens?RegionId=%RegionId";
		Gxm1api.gxTpr_Timeout = 0;
		Gxm1api.gxTpr_Httpmethod = "POST";
		Gxm1api.gxTpr_Catalog = "StreamAccessToken";
		Gxm1api.gxTpr_Provider = "ALI";
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		Gxm2rootcol.Add(Gxm1api, 0);
		Gxm1api.gxTpr_Name = "ImageMarking";
		Gxm1api.gxTpr_Calltemplate = "/tag";
		Gxm1api.gxTpr_Timeout = 0;
		Gxm1api.gxTpr_Httpmethod = "POST";
		Gxm1api.gxTpr_Catalog = "Image";
		Gxm1api.gxTpr_Provider = "ALI";
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		Gxm2rootcol.Add(Gxm1api, 0);
		Gxm1api.gxTpr_Name = "Scene";
		Gxm1api.gxTpr_Calltemplate = "/scene";
		Gxm1api.gxTpr_Timeout = 0;
		Gxm1api.gxTpr_Httpmethod = "POST";
		Gxm1api.gxTpr_Catalog = "Image";
		Gxm1api.gxTpr_Provider = "ALI";
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		Gxm2rootcol.Add(Gxm1api, 0);
		Gxm1api.gxTpr_Name = "Detect";
		Gxm1api.gxTpr_Calltemplate = "/detect";
		Gxm1api.gxTpr_Timeout = 0;
		Gxm1api.gxTpr_Httpmethod = "POST";
		Gxm1api.gxTpr_Catalog = "Face";
		Gxm1api.gxTpr_Provider = "ALI";
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		Gxm2rootcol.Add(Gxm1api, 0);
		Gxm1api.gxTpr_Name = "Entity";
		// The four NLP entries share the shape /segment/%domain?RegionId=%RegionId and differ only
		// in the first segment: entity, sentiment, translate, kwe.
		Gxm1api.gxTpr_Calltemplate = "/entity/%domain?RegionId=%RegionId";
		Gxm1api.gxTpr_Timeout = 0;
		Gxm1api.gxTpr_Httpmethod = "POST";
		Gxm1api.gxTpr_Catalog = "NLP";
		Gxm1api.gxTpr_Provider = "ALI";
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		Gxm2rootcol.Add(Gxm1api, 0);
		Gxm1api.gxTpr_Name = "Emotion";
		Gxm1api.gxTpr_Calltemplate = "/sentiment/%domain?RegionId=%RegionId";
		Gxm1api.gxTpr_Timeout = 0;
		Gxm1api.gxTpr_Httpmethod = "POST";
		Gxm1api.gxTpr_Catalog = "NLP";
		Gxm1api.gxTpr_Provider = "ALI";
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		Gxm2rootcol.Add(Gxm1api, 0);
		Gxm1api.gxTpr_Name = "Translate";
		Gxm1api.gxTpr_Calltemplate = "/translate/%domain?RegionId=%RegionId";
		Gxm1api.gxTpr_Timeout = 0;
		Gxm1api.gxTpr_Httpmethod = "POST";
		Gxm1api.gxTpr_Catalog = "NLP";
		Gxm1api.gxTpr_Provider = "ALI";
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		Gxm2rootcol.Add(Gxm1api, 0);
		Gxm1api.gxTpr_Name = "CentralWord";
		Gxm1api.gxTpr_Calltemplate = "/kwe/%domain?RegionId=%RegionId";
		Gxm1api.gxTpr_Timeout = 0;
		Gxm1api.gxTpr_Httpmethod = "POST";
		Gxm1api.gxTpr_Catalog = "NLP";
		Gxm1api.gxTpr_Provider = "ALI";
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		Gxm2rootcol.Add(Gxm1api, 0);
		Gxm1api.gxTpr_Name = "OcrGeneral";
		Gxm1api.gxTpr_Calltemplate = "/ocr_general";
		Gxm1api.gxTpr_Timeout = 0;
		Gxm1api.gxTpr_Httpmethod = "POST";
		Gxm1api.gxTpr_Catalog = "TextRecogntion";
		Gxm1api.gxTpr_Provider = "ALI";
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		Gxm2rootcol.Add(Gxm1api, 0);
		Gxm1api.gxTpr_Name = "VideoAsyncScan";
		// Describes the call that videoasyncscan.cs builds: same name, ContentSecurity catalog and
		// ALI provider. Its %RegionId marker matches the RegionId parameter that procedure sets.
		Gxm1api.gxTpr_Calltemplate = "/video/asyncscan?RegionId=%RegionId";
		Gxm1api.gxTpr_Timeout = 0;
		Gxm1api.gxTpr_Httpmethod = "POST";
		Gxm1api.gxTpr_Catalog = "ContentSecurity";
		Gxm1api.gxTpr_Provider = "ALI";
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		Gxm2rootcol.Add(Gxm1api, 0);
		Gxm1api.gxTpr_Name = "VideoResults";
		Gxm1api.gxTpr_Calltemplate = "/video/results?RegionId=%RegionId";
		Gxm1api.gxTpr_Timeout = 0;
		Gxm1api.gxTpr_Httpmethod = "POST";
		Gxm1api.gxTpr_Catalog = "ContentSecurity";
		Gxm1api.gxTpr_Provider = "ALI";
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
		Gxm2rootcol.Add(Gxm1api, 0);
		Gxm1api.gxTpr_Name = "ImageScan";
		Gxm1api.gxTpr_Calltemplate = "/image/scan?RegionId=%RegionId";
		Gxm1api.gxTpr_Timeout = 0;
		Gxm1api.gxTpr_Httpmethod = "POST";
		Gxm1api.gxTpr_Catalog = "ContentSecurity";
		Gxm1api.gxTpr_Provider = "ALI";
		// Reached only after all fourteen entries are in the collection.
		cleanup();
	}

	public override void cleanup( )
	{
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections() ;
		}
		ExitApp();
	}

	/// <summary>
	/// Gives Gxm1api a starting instance; ExecutePrivate replaces it before each entry.
	/// </summary>
	public override void initialize( )
	{
		Gxm1api = new GeneXus.AI.dravador.zcommon.SdtAPI(context);
	}

	private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> Gxm2rootcol ;
	private GeneXus.AI.dravador.zcommon.SdtAPI Gxm1api ;
	/// <summary>
	/// Only catches the discarded out value in executeUdp.
	/// </summary>
	private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtAPI> aP0_Gxm2rootcol;
}

}
