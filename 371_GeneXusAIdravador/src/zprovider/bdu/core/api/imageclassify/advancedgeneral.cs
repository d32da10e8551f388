/*
 * advancedgeneral takes a base64 image and an API key pair. It validates them, builds a generic
 * HTTP request tagged AdvancedGeneral, ImageClassify and BDU, sends it through callapi, and parses
 * the returned payload into an SdtAdvancedResponse. When the reply carries no error of its own,
 * the procedure fills the error fields from the HTTP status and description. execute runs
 * initialize and then ExecutePrivate, and every exit path of ExecutePrivate goes through cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Net;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Metadata;

namespace GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify {
	public class advancedgeneral : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads data stores. IsMain = true makes
		/// cleanup close the connections.
		/// </summary>
		public advancedgeneral( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and cleanup leaves that context's connections
		/// open.
		/// </summary>
		public advancedgeneral( IGxContext context )
		{
			this.context = context;			
			IsMain = false;
		}

		/// <summary>
		/// The response becomes available through the out parameter only after ExecutePrivate
		/// returns, including on validation failures.
		/// </summary>
		public void execute( string aP0_imageBase64 ,
							 string aP1_apiKey ,
							 string aP2_secretKey ,
							 out SdtAdvancedResponse aP3_AdvancedResponse )
		{
			this.AV13imageBase64 = aP0_imageBase64;
			this.AV9apiKey = aP1_apiKey;
			this.AV18secretKey = aP2_secretKey;
			this.AV8AdvancedResponse = new SdtAdvancedResponse(context) ;
			initialize();
			ExecutePrivate();
			aP3_AdvancedResponse=this.AV8AdvancedResponse;
		}

		/// <summary>
		/// Returns the response held in the field, the same object that execute passed out.
		/// </summary>
		public SdtAdvancedResponse executeUdp( string aP0_imageBase64 ,
											   string aP1_apiKey ,
											   string aP2_secretKey )
		{
			execute(aP0_imageBase64, aP1_apiKey, aP2_secretKey, out aP3_AdvancedResponse);
			return AV8AdvancedResponse ;
		}

		/// <summary>
		/// Hands execution to the base class's SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_imageBase64 ,
								   string aP1_apiKey ,
								   string aP2_secretKey ,
								   out SdtAdvancedResponse aP3_AdvancedResponse )
		{
			this.AV13imageBase64 = aP0_imageBase64;
			this.AV9apiKey = aP1_apiKey;
			this.AV18secretKey = aP2_secretKey;
			this.AV8AdvancedResponse = new SdtAdvancedResponse(context) ;
			SubmitImpl();
			aP3_AdvancedResponse=this.AV8AdvancedResponse;
		}

		protected override void ExecutePrivate( )
		{
			// These request fields are filled before validation, so they are already set even when
			// the procedure exits early without sending.
			AV16Request.gxTpr_Api = "AdvancedGeneral";
			AV16Request.gxTpr_Catalog = "ImageClassify";
			AV16Request.gxTpr_Provider = "BDU";
			AV16Request.gxTpr_Credentials.gxTpr_Username = AV9apiKey;
			AV16Request.gxTpr_Credentials.gxTpr_Password = AV18secretKey;
			// Both keys must be non-blank after right-trimming. Otherwise "GXAI4000" loses its
			// prefix and parses to error_code 4000, and the message comes from the
			// domain-exception description.
			if ( ! ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9apiKey)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18secretKey)) ) ) )
			{
				AV10Exception = "GXAI4000";
				AV8AdvancedResponse.gxTpr_Error_code = (long)(NumberUtil.Val( StringUtil.StringReplace( AV10Exception, "GXAI", ""), "."));
				AV8AdvancedResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV10Exception), "");
				cleanup();
				return  ;
			}
			// Requires whole 4-character base64 groups, with only the final group allowed one or
			// two "=" padding characters. "QUJD" passes, while "QUJ" and the empty string fail and
			// yield error 4019 with an added note.
			if ( ! GxRegex.IsMatch(AV13imageBase64,"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$") )
			{
				AV10Exception = "GXAI4019";
				AV8AdvancedResponse.gxTpr_Error_code = (long)(NumberUtil.Val( StringUtil.StringReplace( AV10Exception, "GXAI", ""), "."));
				AV8AdvancedResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV10Exception), "")+". Not base-64 encoded";
				cleanup();
				return  ;
			}
			// "{token}" is sent as a literal string; this procedure never substitutes a value for
			// it.
			AV15Parameters.Set("Authorization", "AccessToken");
			AV15Parameters.Set("access_token", "{token}");
			AV12Headers.Set("Content-Type", "application/x-www-form-urlencoded");
			// Form-urlencoded body. The image is URL-encoded because base64 "+", "/" and "=" would
			// otherwise be misread as form syntax.
			AV16Request.gxTpr_Body = "baike_num=0&";
			AV16Request.gxTpr_Body = AV16Request.gxTpr_Body+"image="+GXUtil.UrlEncode( AV13imageBase64);
			// Each collection travels as a JSON string. Forms and LocalFiles are never filled
			// here, so they go out empty.
			AV16Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
			AV16Request.gxTpr_Headers = AV12Headers.ToJSonString();
			AV16Request.gxTpr_Forms = AV11Forms.ToJSonString();
			AV16Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV16Request, out AV17Response) ;
			// The payload is parsed whatever the status, so an error body from the API can set
			// error_code and error_msg.
			AV8AdvancedResponse.FromJSonString( AV17Response.gxTpr_Payload, null);
			// Success means status 200 and a zero error code; in that case the parsed response is
			// returned unchanged.
			if ( ! ( ( AV17Response.gxTpr_Status != 200 ) || ( AV8AdvancedResponse.gxTpr_Error_code != 0 ) ) )
			{
				cleanup();
				return  ;
			}
			// An error message supplied by the API takes priority over the HTTP details.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AdvancedResponse.gxTpr_Error_msg)) )
			{
				cleanup();
				return  ;
			}
			// Otherwise the HTTP status becomes the error code. For example, status 500 with
			// description "Internal Server Error" yields error_code 500 with that text.
			AV8AdvancedResponse.gxTpr_Error_code = (long)(AV17Response.gxTpr_Status);
			AV8AdvancedResponse.gxTpr_Error_msg = AV17Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AdvancedResponse.gxTpr_Error_msg)) )
			{
				cleanup();
				return  ;
			}
			// Last resort: when the description is also blank, the raw payload becomes the
			// message.
			AV8AdvancedResponse.gxTpr_Error_msg = AV17Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Closes cursors and closes connections only for a standalone run, then calls ExitApp.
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
		/// Resets every working object, so each run starts with an empty request, empty parameter
		/// and header collections, and a fresh response.
		/// </summary>
		public override void initialize( )
		{
			AV8AdvancedResponse = new SdtAdvancedResponse(context);
			AV16Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV10Exception = "";
			AV15Parameters = new PrireNor();
			AV12Headers = new PrireNor();
			AV11Forms = new PrireNor();
			AV14LocalFiles = new PrireNor();
			AV17Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV13imageBase64 ;
		private string AV9apiKey ;
		private string AV18secretKey ;
		private string AV10Exception ;
		private PrireNor AV11Forms ;
		private PrireNor AV14LocalFiles ;
		private PrireNor AV15Parameters ;
		private PrireNor AV12Headers ;
		private SdtAdvancedResponse AV8AdvancedResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV16Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV17Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private SdtAdvancedResponse aP3_AdvancedResponse ;
	}

}
