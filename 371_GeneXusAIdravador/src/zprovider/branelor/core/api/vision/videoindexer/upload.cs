/*
 * Sends a video to the BRANELOR VideoIndexer Upload API, either by URL or as a local file, and
 * returns a SdtUploadVideo whose error member carries any failure. ExecutePrivate checks the
 * inputs in a fixed order. key, name, accountId and location must be non-blank, and exactly one of
 * videoUrl and videoPath must be given. A non-blank callbackUrl must start with http and must not
 * point at localhost or a 10. or 192.168 host. Only then does it build parameters, headers and
 * local files, call callapi and parse the payload. The error is filled from the payload, the HTTP
 * status, the status description or the raw payload, in that order of preference.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	public class upload : GXProcedure
	{
		/// <summary>
		/// Runs inside the caller's context. IsMain false keeps cleanup from closing that context's
		/// connections.
		/// </summary>
		public upload( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// For standalone use: builds its own context and data stores, and IsMain true makes
		/// cleanup close its connections.
		/// </summary>
		public upload( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Copies the ten inputs to fields, then runs initialize and ExecutePrivate. initialize
		/// replaces the SdtUploadVideo made just before, so the returned object is the one
		/// initialize created.
		/// </summary>
		public void execute( string aP0_name ,
							 string aP1_description ,
							 string aP2_videoUrl ,
							 string aP3_videoPath ,
							 string aP4_language ,
							 string aP5_linguisticModelId ,
							 string aP6_location ,
							 string aP7_callbackUrl ,
							 string aP8_accountId ,
							 string aP9_key ,
							 out SdtUploadVideo aP10_UploadVideo )
		{
			this.AV13name = aP0_name;
			this.AV8description = aP1_description;
			this.AV18videoUrl = aP2_videoUrl;
			this.AV20videoPath = aP3_videoPath;
			this.AV11language = aP4_language;
			this.AV12linguisticModelId = aP5_linguisticModelId;
			this.AV26location = aP6_location;
			this.AV30callbackUrl = aP7_callbackUrl;
			this.AV23accountId = aP8_accountId;
			this.AV19key = aP9_key;
			this.AV27UploadVideo = new SdtUploadVideo(context) ;
			initialize();
			ExecutePrivate();
			aP10_UploadVideo=this.AV27UploadVideo;
		}

		/// <summary>
		/// Same as execute but returns the result, which is the same object written to the
		/// aP10_UploadVideo field.
		/// </summary>
		public SdtUploadVideo executeUdp( string aP0_name ,
										  string aP1_description ,
										  string aP2_videoUrl ,
										  string aP3_videoPath ,
										  string aP4_language ,
										  string aP5_linguisticModelId ,
										  string aP6_location ,
										  string aP7_callbackUrl ,
										  string aP8_accountId ,
										  string aP9_key )
		{
			execute(aP0_name, aP1_description, aP2_videoUrl, aP3_videoPath, aP4_language, aP5_linguisticModelId, aP6_location, aP7_callbackUrl, aP8_accountId, aP9_key, out aP10_UploadVideo);
			return AV27UploadVideo ;
		}

		/// <summary>
		/// Stores the inputs and runs through SubmitImpl. The out value is whatever AV27UploadVideo
		/// holds once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_name ,
								   string aP1_description ,
								   string aP2_videoUrl ,
								   string aP3_videoPath ,
								   string aP4_language ,
								   string aP5_linguisticModelId ,
								   string aP6_location ,
								   string aP7_callbackUrl ,
								   string aP8_accountId ,
								   string aP9_key ,
								   out SdtUploadVideo aP10_UploadVideo )
		{
			this.AV13name = aP0_name;
			this.AV8description = aP1_description;
			this.AV18videoUrl = aP2_videoUrl;
			this.AV20videoPath = aP3_videoPath;
			this.AV11language = aP4_language;
			this.AV12linguisticModelId = aP5_linguisticModelId;
			this.AV26location = aP6_location;
			this.AV30callbackUrl = aP7_callbackUrl;
			this.AV23accountId = aP8_accountId;
			this.AV19key = aP9_key;
			this.AV27UploadVideo = new SdtUploadVideo(context) ;
			SubmitImpl();
			aP10_UploadVideo=this.AV27UploadVideo;
		}

		protected override void ExecutePrivate( )
		{
			AV15Request.gxTpr_Api = "Upload";
			AV15Request.gxTpr_Catalog = "VideoIndexer";
			AV15Request.gxTpr_Provider = "BRANELOR";
			// Only the key goes into the credentials; location and accountId travel as request
			// parameters.
			AV15Request.gxTpr_Credentials.gxTpr_Key = AV19key;
			// Each blank check uses RTrim, so an all-space value counts as missing. Only the first
			// failing check is reported, and its %1 placeholder, where replaced, is filled with
			// the parameter name.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19key)) ) )
			{
				AV29Exception = "GXAI4000";
				AV27UploadVideo.gxTpr_Error.gxTpr_Code = AV29Exception;
				AV27UploadVideo.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String.IsNullOrEmpty(StringUtil.RTrim( AV29Exception))) ? "000000" : AV29Exception), "");
				cleanup();
			}
			else if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13name)) ) )
			{
				AV29Exception = "GXAI4100";
				AV27UploadVideo.gxTpr_Error.gxTpr_Code = AV29Exception;
				AV27UploadVideo.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String.IsNullOrEmpty(StringUtil.RTrim( AV29Exception))) ? "000000" : AV29Exception), "");
				AV27UploadVideo.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV27UploadVideo.gxTpr_Error.gxTpr_Message, "%1", "&name");
				cleanup();
			}
			else if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23accountId)) ) )
			{
				AV29Exception = "GXAI4100";
				AV27UploadVideo.gxTpr_Error.gxTpr_Code = AV29Exception;
				AV27UploadVideo.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String.IsNullOrEmpty(StringUtil.RTrim( AV29Exception))) ? "000000" : AV29Exception), "");
				AV27UploadVideo.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV27UploadVideo.gxTpr_Error.gxTpr_Message, "%1", "&accountId");
				cleanup();
			}
			else if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26location)) ) )
			{
				AV29Exception = "GXAI4100";
				AV27UploadVideo.gxTpr_Error.gxTpr_Code = AV29Exception;
				AV27UploadVideo.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String.IsNullOrEmpty(StringUtil.RTrim( AV29Exception))) ? "000000" : AV29Exception), "");
				AV27UploadVideo.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV27UploadVideo.gxTpr_Error.gxTpr_Message, "%1", "&location");
				cleanup();
			}
			else if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV18videoUrl)) || String.IsNullOrEmpty(StringUtil.RTrim( AV20videoPath)) ) )
			{
				AV29Exception = "GXAI4012";
				AV27UploadVideo.gxTpr_Error.gxTpr_Code = AV29Exception;
				AV27UploadVideo.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String.IsNullOrEmpty(StringUtil.RTrim( AV29Exception))) ? "000000" : AV29Exception), "");
				cleanup();
			}
			else if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18videoUrl)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV20videoPath)) ) )
			{
				AV29Exception = "GXAI4013";
				AV27UploadVideo.gxTpr_Error.gxTpr_Code = AV29Exception;
				AV27UploadVideo.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String.IsNullOrEmpty(StringUtil.RTrim( AV29Exception))) ? "000000" : AV29Exception), "");
				cleanup();
			}
			else
			{
				// callbackUrl is optional. A blank one skips both checks and is still passed
				// through UrlEncode and sent.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV30callbackUrl)) ) )
				{
					if ( ! ( GxRegex.IsMatch(AV30callbackUrl,"^https?") ) )
					{
						AV29Exception = "GXAI4020";
						AV27UploadVideo.gxTpr_Error.gxTpr_Code = AV29Exception;
						AV27UploadVideo.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String.IsNullOrEmpty(StringUtil.RTrim( AV29Exception))) ? "000000" : AV29Exception), "");
						// The reason is appended as a %1 placeholder and then filled, so the
						// message reads as the looked-up text followed by ". Reason: '...'".
						AV27UploadVideo.gxTpr_Error.gxTpr_Message = AV27UploadVideo.gxTpr_Error.gxTpr_Message + ". Reason: '%1'";
						AV27UploadVideo.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV27UploadVideo.gxTpr_Error.gxTpr_Message, "%1", context.GetMessage( "Missing HTTP(S) protocol", ""));
						cleanup();
						// These checks sit inside the else branch, so the return is what keeps the
						// method from building and sending the request after the error.
						return;
					}
					// Matches when localhost, "10." or "192.168" comes right after the scheme's
					// "://". Such a callback fails with reason "Local URL is not allowed".
					if ( ! ( ! GxRegex.IsMatch(AV30callbackUrl,"^https?:\\/\\/(localhost|10\\.|192\\.168)") ) )
					{
						AV29Exception = "GXAI4020";
						AV27UploadVideo.gxTpr_Error.gxTpr_Code = AV29Exception;
						AV27UploadVideo.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String.IsNullOrEmpty(StringUtil.RTrim( AV29Exception))) ? "000000" : AV29Exception), "");
						AV27UploadVideo.gxTpr_Error.gxTpr_Message = AV27UploadVideo.gxTpr_Error.gxTpr_Message + ". Reason: '%1'";
						AV27UploadVideo.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV27UploadVideo.gxTpr_Error.gxTpr_Message, "%1", "Local URL is not allowed");
						cleanup();
						return;
					}
				}
				// The callback URL is URL-encoded before being set as a parameter; the other
				// values go in as given.
				AV31encodedCallbackUrl = GXUtil.UrlEncode(AV30callbackUrl);
				AV14Parameters.Set("Authorization", "AccessToken");
				AV14Parameters.Set("location", AV26location);
				AV14Parameters.Set("accountId", AV23accountId);
				AV14Parameters.Set("accessToken", "{token}");
				AV14Parameters.Set("name", AV13name);
				AV14Parameters.Set("description", AV8description);
				AV14Parameters.Set("linguisticModelId", AV12linguisticModelId);
				AV14Parameters.Set("privacy", "private");
				AV14Parameters.Set("callbackUrl", AV31encodedCallbackUrl);
				// A blank language is sent as "auto".
				if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11language)) ) )
				{
					AV14Parameters.Set("language", "auto");
				}
				else
				{
					AV14Parameters.Set("language", AV11language);
				}
				// The video source decides the request shape. With no URL, the videoUrl& parameter
				// is empty, a multipart/form-data Content-Type header is added and the file at
				// videoPath is attached under the name gxfile. With a URL, videoUrl& carries the
				// text "videoUrl=" plus the URL plus "&", and no file or extra header is sent.
				if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18videoUrl)) ) )
				{
					AV14Parameters.Set("videoUrl&", "");
					AV10Headers.Set("Content-Type", "multipart/form-data");
					AV22LocalFiles.Set("gxfile", AV20videoPath);
				}
				else
				{
					AV14Parameters.Set("videoUrl&", "videoUrl="+AV18videoUrl+"&");
				}
				AV15Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
				AV15Request.gxTpr_Headers = AV10Headers.ToJSonString();
				AV15Request.gxTpr_Forms = AV21Forms.ToJSonString();
				AV15Request.gxTpr_Localfiles = AV22LocalFiles.ToJSonString();
				new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV15Request, out  AV16Response) ;
				// Parsed before the status check, so a 200 leaves the upload result in place and a
				// failure keeps any error the payload put under the error member.
				AV27UploadVideo.FromJSonString(AV16Response.gxTpr_Payload, null);
				if ( AV16Response.gxTpr_Status == 200 )
				{
					cleanup();
				}
				else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27UploadVideo.gxTpr_Error.gxTpr_Message)) )
				{
					cleanup();
				}
				else
				{
					// When no error message came through that parse, the payload is parsed again
					// straight into the error object. This picks up code and message fields that
					// sit at the top level of the payload.
					AV27UploadVideo.gxTpr_Error.FromJSonString(AV16Response.gxTpr_Payload, null);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27UploadVideo.gxTpr_Error.gxTpr_Message)) )
					{
						cleanup();
					}
					else
					{
						// Last fallback: the HTTP status, formatted and trimmed so 500 becomes
						// "500", is the code. The message is the status description or, if that is
						// blank, the raw payload.
						AV27UploadVideo.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Response.gxTpr_Status), 8, 0));
						AV27UploadVideo.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27UploadVideo.gxTpr_Error.gxTpr_Message)) )
						{
							cleanup();
						}
						else
						{
							AV27UploadVideo.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Payload;
							cleanup();
						}
					}
				}
			}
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
		/// Gives every working variable a fresh instance on each execute, so parameters, headers
		/// and files from an earlier run do not leak into the next request.
		/// </summary>
		public override void initialize( )
		{
			AV27UploadVideo = new SdtUploadVideo(context);
			AV15Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV29Exception = "";
			AV31encodedCallbackUrl = "";
			AV14Parameters = new PrireNor();
			AV10Headers = new PrireNor();
			AV22LocalFiles = new PrireNor();
			AV21Forms = new PrireNor();
			AV16Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV13name;
		private string AV8description;
		private string AV18videoUrl;
		private string AV20videoPath;
		private string AV11language;
		private string AV12linguisticModelId;
		private string AV26location;
		private string AV30callbackUrl;
		private string AV23accountId;
		private string AV19key;
		private string AV29Exception;
		private string AV31encodedCallbackUrl;
		private PrireNor AV21Forms;
		private PrireNor AV14Parameters;
		private PrireNor AV10Headers;
		private PrireNor AV22LocalFiles;
		private SdtUploadVideo AV27UploadVideo;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1;
		private SdtUploadVideo aP10_UploadVideo;
	}

}
