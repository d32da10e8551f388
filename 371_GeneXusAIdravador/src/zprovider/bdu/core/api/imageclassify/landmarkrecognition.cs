/*
 * Sends a base64 image to a landmark recognition API through the shared callapi HTTP procedure and
 * returns the reply as an SdtLandmarkResponse. execute copies the arguments into fields,
 * initialize builds the working objects, and ExecutePrivate checks the keys and the image, builds
 * the request, parses the payload and settles the error fields. Problems are reported in
 * error_code and error_msg of the response, not thrown, and every exit path runs cleanup.
 */
using System;
using GeneXus.AI.dravador.zcommon.http;
using GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify
{
	public class landmarkrecognition : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and sets IsMain, so cleanup also closes the
		/// database connections.
		/// </summary>
		public landmarkrecognition( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside the caller's context; with IsMain false, cleanup leaves its connections
		/// open.
		/// </summary>
		public landmarkrecognition( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_imageBase64 ,
							 string aP1_apiKey ,
							 string aP2_secretKey ,
							 out SdtLandmarkResponse aP3_LandmarkResponse )
		{
			this.AV12imageBase64 = aP0_imageBase64;
			this.AV8apiKey = aP1_apiKey;
			this.AV17secretKey = aP2_secretKey;
			this.AV18LandmarkResponse = new SdtLandmarkResponse(context) ;
			// initialize replaces the response created just above with a new one on the same
			// context, and that new object is what the caller receives.
			initialize();
			ExecutePrivate();
			aP3_LandmarkResponse=this.AV18LandmarkResponse;
		}

		public SdtLandmarkResponse executeUdp( string aP0_imageBase64 ,
											   string aP1_apiKey ,
											   string aP2_secretKey )
		{
			// The field aP3_LandmarkResponse serves only as the out target; the returned value is
			// the same object.
			execute(aP0_imageBase64, aP1_apiKey, aP2_secretKey, out aP3_LandmarkResponse);
			return AV18LandmarkResponse;
		}

		public void executeSubmit( string aP0_imageBase64 ,
								   string aP1_apiKey ,
								   string aP2_secretKey ,
								   out SdtLandmarkResponse aP3_LandmarkResponse )
		{
			this.AV12imageBase64 = aP0_imageBase64;
			this.AV8apiKey = aP1_apiKey;
			this.AV17secretKey = aP2_secretKey;
			this.AV18LandmarkResponse = new SdtLandmarkResponse(context) ;
			SubmitImpl();
			aP3_LandmarkResponse=this.AV18LandmarkResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV15Request.gxTpr_Api = "LandmarkRecognition";
			AV15Request.gxTpr_Catalog = "ImageClassify";
			AV15Request.gxTpr_Provider = "BDU";
			AV15Request.gxTpr_Credentials.gxTpr_Username = AV8apiKey;
			AV15Request.gxTpr_Credentials.gxTpr_Password = AV17secretKey;
			// The API key and the secret must both be non-blank after right-trimming. The error
			// code comes from removing "GXAI" and parsing the rest, so "GXAI4000" gives 4000.
			if ( ! ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8apiKey)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17secretKey)) ) ) )
			{
				AV9Exception = "GXAI4000";
				AV18LandmarkResponse.gxTpr_Error_code = (long)(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."));
				AV18LandmarkResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV9Exception)), "");
				cleanup();
				return  ;
			}
			// Accepts only standard base64 in complete four-character groups, with optional "=" or
			// "==" padding at the end; whitespace, line breaks and the empty string are rejected,
			// since the last group is required.
			if ( ! ( GxRegex.IsMatch(AV12imageBase64,"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$") ) )
			{
				AV9Exception = "GXAI4019";
				AV18LandmarkResponse.gxTpr_Error_code = (long)(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."));
				AV18LandmarkResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV9Exception)), "");
				AV18LandmarkResponse.gxTpr_Error_msg = AV18LandmarkResponse.gxTpr_Error_msg + ". Not base-64 encoded";
				cleanup();
				return  ;
			}
			AV14Parameters.Set("Authorization", "AccessToken");
			AV14Parameters.Set("access_token", "{token}");
			AV11Headers.Set("Content-Type", "application/x-www-form-urlencoded");
			// The body is form-urlencoded, so base64 characters such as '+', '/' and '=' must be
			// URL-encoded or '+' would be decoded as a space.
			AV15Request.gxTpr_Body = "image="+GXUtil.UrlEncode( AV12imageBase64);
			AV15Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
			AV15Request.gxTpr_Headers = AV11Headers.ToJSonString();
			AV15Request.gxTpr_Forms = AV10Forms.ToJSonString();
			AV15Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV15Request, out  AV16Response) ;
			// The payload is parsed even on HTTP failure, so error fields sent by the service fill
			// the response first.
			AV18LandmarkResponse.FromJSonString(AV16Response.gxTpr_Payload, null);
			// Success means status 200 and error_code 0; the parsed response is then returned as
			// it is.
			if ( ! ( AV16Response.gxTpr_Status != 200 || AV18LandmarkResponse.gxTpr_Error_code != 0 ) )
			{
				cleanup();
				return  ;
			}
			// An error message from the service's own payload takes priority over the HTTP
			// details.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18LandmarkResponse.gxTpr_Error_msg)) )
			{
				cleanup();
				return  ;
			}
			// Otherwise the HTTP status and description are used, and if the description is blank
			// the raw payload becomes the message; status 500 with an empty description and
			// payload "oops" gives code 500 and message "oops".
			AV18LandmarkResponse.gxTpr_Error_code = AV16Response.gxTpr_Status;
			AV18LandmarkResponse.gxTpr_Error_msg = AV16Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18LandmarkResponse.gxTpr_Error_msg)) )
			{
				cleanup();
				return  ;
			}
			AV18LandmarkResponse.gxTpr_Error_msg = AV16Response.gxTpr_Payload;
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are always closed, connections only when this procedure owns its context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV18LandmarkResponse = new SdtLandmarkResponse(context);
			AV15Request = new SdtRequest(context);
			AV9Exception = "";
			AV14Parameters = new PrireNor();
			AV11Headers = new PrireNor();
			AV10Forms = new PrireNor();
			AV13LocalFiles = new PrireNor();
			AV16Response = new SdtResponse(context);
			GXt_SdtResponse1 = new SdtResponse(context);
		}

		string AV12imageBase64 ;
		string AV8apiKey ;
		string AV17secretKey ;
		string AV9Exception ;
		PrireNor AV10Forms ;
		PrireNor AV13LocalFiles ;
		PrireNor AV14Parameters ;
		PrireNor AV11Headers ;
		SdtLandmarkResponse aP3_LandmarkResponse ;
		SdtLandmarkResponse AV18LandmarkResponse ;
		SdtRequest AV15Request ;
		SdtResponse AV16Response ;
		SdtResponse GXt_SdtResponse1 ;
	}
}
