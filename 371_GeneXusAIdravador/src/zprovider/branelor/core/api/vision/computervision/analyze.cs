/*
 * Sends one image-analysis request, built from either an image URL or a local file path plus a
 * key, and returns the result as an SdtAnalysis. execute copies the inputs into fields, initialize
 * resets every working object, and ExecutePrivate validates the inputs, builds the request, calls
 * callapi and fills the result. Every exit from ExecutePrivate goes through cleanup. Failures are
 * reported in the Analysis's Error code and message rather than thrown.
 */
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.AI.dravador.zcommon.http;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Net.Mail;
using System.Net.Mime;
using System.Security.Principal;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
	public class analyze : GXProcedure
	{
		/// <summary>
		/// Standalone use: it creates its own context and sets IsMain, so cleanup also closes the
		/// context's connections.
		/// </summary>
		public analyze( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// Nested use: it shares the caller's context, and with IsMain false cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public analyze( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_imageUrl ,
							 string aP1_imageFilePath ,
							 string aP2_key ,
							 out SdtAnalysis aP3_Analysis )
		{
			this.AV13imageUrl = aP0_imageUrl;
			this.AV12imageFilePath = aP1_imageFilePath;
			this.AV16key = aP2_key;
			this.AV9Analysis = new SdtAnalysis(context) ;
			initialize();
			ExecutePrivate();
			aP3_Analysis=this.AV9Analysis;
		}

		/// <summary>
		/// Same as execute, but it returns the analysis instead of using an out parameter; the out
		/// value lands in the aP3_Analysis field.
		/// </summary>
		public SdtAnalysis executeUdp( string aP0_imageUrl ,
									   string aP1_imageFilePath ,
									   string aP2_key )
		{
			execute(aP0_imageUrl, aP1_imageFilePath, aP2_key, out aP3_Analysis);
			return AV9Analysis ;
		}

		public void executeSubmit( string aP0_imageUrl ,
								   string aP1_imageFilePath ,
								   string aP2_key ,
								   out SdtAnalysis aP3_Analysis )
		{
			this.AV13imageUrl = aP0_imageUrl;
			this.AV12imageFilePath = aP1_imageFilePath;
			this.AV16key = aP2_key;
			this.AV9Analysis = new SdtAnalysis(context) ;
			// It hands off to SubmitImpl instead of calling initialize and ExecutePrivate
			// directly.
			SubmitImpl();
			aP3_Analysis=this.AV9Analysis;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			AV8Request.gxTpr_Api = "AnalyzeImage";
			AV8Request.gxTpr_Catalog = "Vision";
			AV8Request.gxTpr_Provider = "BRANELOR";
			AV8Request.gxTpr_Credentials.gxTpr_Key = AV16key;
			// A null, empty or blank key (RTrim leaves nothing) stops here with GXAI4000 before
			// any request is sent; the message text comes from gxdomainexception's description,
			// passed through context.GetMessage.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16key))) )
			{
				AV19Exception = "GXAI4000";
				AV9Analysis.gxTpr_Error.gxTpr_Code = AV19Exception;
				AV9Analysis.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV19Exception), "");
				cleanup();
				return  ;
			}
			// Supplying both a URL and a file path is refused with GXAI4012.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13imageUrl)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12imageFilePath)) )
			{
				AV19Exception = "GXAI4012";
				AV9Analysis.gxTpr_Error.gxTpr_Code = AV19Exception;
				AV9Analysis.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV19Exception), "");
				cleanup();
				return  ;
			}
			// Supplying neither is refused with GXAI4013, so past this point exactly one image
			// source is set.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13imageUrl)) && String.IsNullOrEmpty(StringUtil.RTrim( AV12imageFilePath)) )
			{
				AV19Exception = "GXAI4013";
				AV9Analysis.gxTpr_Error.gxTpr_Code = AV19Exception;
				AV9Analysis.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV19Exception), "");
				cleanup();
				return  ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13imageUrl)) )
			{
				AV11Headers.Set("Content-Type", "application/json");
				// The URL is put into the JSON body by replacing the %imageUrl placeholder.
				AV8Request.gxTpr_Body = "{ \"url\":\"%imageUrl\" }";
				AV8Request.gxTpr_Body = StringUtil.StringReplace( AV8Request.gxTpr_Body, "%imageUrl", AV13imageUrl);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12imageFilePath)) )
			{
				AV11Headers.Set("Content-Type", "application/octet-stream");
				// The file is registered under the name gxfile so that callapi sends its bytes as
				// the octet-stream body.
				AV18LocalFiles.Set("gxfile", AV12imageFilePath);
			}
			// Both image sources use the same query parameters.
			AV14Parameters.Set("visualFeatures", "Categories,Tags,Description,Faces,ImageType,Color,Adult");
			AV14Parameters.Set("details", "Landmarks");
			AV8Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
			AV8Request.gxTpr_Headers = AV11Headers.ToJSonString();
			// Forms is never filled, so it is serialized as an empty collection.
			AV8Request.gxTpr_Forms = AV17Forms.ToJSonString();
			AV8Request.gxTpr_Localfiles = AV18LocalFiles.ToJSonString();
			GXt_SdtResponse1 = AV15Response;
			 new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV8Request, out  GXt_SdtResponse1) ;
			AV15Response = GXt_SdtResponse1;
			// The payload is parsed into the analysis whatever the status; a 200 ends here with
			// that result.
			AV9Analysis.FromJSonString( AV15Response.gxTpr_Payload, null);
			if ( AV15Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// On any other status, the payload is read as an error object, and a message found
			// there is kept.
			AV9Analysis.gxTpr_Error.FromJSonString( AV15Response.gxTpr_Payload, null);
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Analysis.gxTpr_Error.gxTpr_Message))) )
			{
				cleanup();
				return  ;
			}
			// Otherwise the HTTP status becomes the code as text, for example 404 becomes "404",
			// and the description becomes the message.
			AV9Analysis.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV15Response.gxTpr_Status), 8, 0));
			AV9Analysis.gxTpr_Error.gxTpr_Message = AV15Response.gxTpr_Description;
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Analysis.gxTpr_Error.gxTpr_Message))) )
			{
				cleanup();
				return  ;
			}
			// Last fallback: the raw payload serves as the error message.
			AV9Analysis.gxTpr_Error.gxTpr_Message = AV15Response.gxTpr_Payload;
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
		/// Creates fresh working objects, including a new analysis that replaces the one execute
		/// created.
		/// </summary>
		public override void initialize( )
		{
			AV9Analysis = new SdtAnalysis(context);
			AV8Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV19Exception = "";
			AV11Headers = new PrireNor();
			AV18LocalFiles = new PrireNor();
			AV14Parameters = new PrireNor();
			AV17Forms = new PrireNor();
			AV15Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private SdtAnalysis aP3_Analysis ;
		private string AV13imageUrl ;
		private string AV12imageFilePath ;
		private string AV16key ;
		private string AV19Exception ;
		private PrireNor AV17Forms ;
		private PrireNor AV11Headers ;
		private PrireNor AV18LocalFiles ;
		private PrireNor AV14Parameters ;
		private SdtAnalysis AV9Analysis ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV8Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV15Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
	}

}
