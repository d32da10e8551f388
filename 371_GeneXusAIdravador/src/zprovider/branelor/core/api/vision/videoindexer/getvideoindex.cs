/*
 * Asks the BRANELOR VideoIndexer catalog for a video's index and returns it as a SdtVideoIndex
 * whose error member carries any failure. A caller supplies the inputs through execute, executeUdp
 * or executeSubmit. ExecutePrivate then checks that key, videoId and accountId are non-blank,
 * packs the inputs into a SdtRequest, hands it to callapi and parses the response payload into the
 * result. Input errors and non-200 answers are reported through the result's error code and
 * message, not by throwing here.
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
	public class getvideoindex : GXProcedure
	{
		/// <summary>
		/// Runs inside the caller's context. IsMain false keeps cleanup from closing that context's
		/// connections.
		/// </summary>
		public getvideoindex( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// For standalone use: builds its own context and data stores, and IsMain true makes
		/// cleanup close its connections.
		/// </summary>
		public getvideoindex( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Copies the inputs to fields, then runs initialize and ExecutePrivate. initialize
		/// replaces the SdtVideoIndex made just before, so the object handed out is the one
		/// initialize created and ExecutePrivate filled.
		/// </summary>
		public void execute( string aP0_videoId ,
							 string aP1_language ,
							 string aP2_location ,
							 string aP3_accountId ,
							 string aP4_key ,
							 out SdtVideoIndex aP5_VideoIndex )
		{
			this.AV20videoId = aP0_videoId;
			this.AV14language = aP1_language;
			this.AV16location = aP2_location;
			this.AV8accountId = aP3_accountId;
			this.AV13key = aP4_key;
			this.AV21VideoIndex = new SdtVideoIndex(context) ;
			initialize();
			ExecutePrivate();
			aP5_VideoIndex=this.AV21VideoIndex;
		}

		/// <summary>
		/// Same as execute but returns the result. The out value lands in the aP5_VideoIndex field
		/// and is the same object as AV21VideoIndex.
		/// </summary>
		public SdtVideoIndex executeUdp( string aP0_videoId ,
										 string aP1_language ,
										 string aP2_location ,
										 string aP3_accountId ,
										 string aP4_key )
		{
			execute(aP0_videoId, aP1_language, aP2_location, aP3_accountId, aP4_key, out aP5_VideoIndex);
			return AV21VideoIndex ;
		}

		/// <summary>
		/// Stores the inputs and goes through SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly. The out value is whatever AV21VideoIndex holds once SubmitImpl
		/// returns.
		/// </summary>
		public void executeSubmit( string aP0_videoId ,
								   string aP1_language ,
								   string aP2_location ,
								   string aP3_accountId ,
								   string aP4_key ,
								   out SdtVideoIndex aP5_VideoIndex )
		{
			this.AV20videoId = aP0_videoId;
			this.AV14language = aP1_language;
			this.AV16location = aP2_location;
			this.AV8accountId = aP3_accountId;
			this.AV13key = aP4_key;
			this.AV21VideoIndex = new SdtVideoIndex(context) ;
			SubmitImpl();
			aP5_VideoIndex=this.AV21VideoIndex;
		}

		protected override void ExecutePrivate( )
		{
			// The credentials reuse the user name and password slots: location goes in Username
			// and accountId in Password, next to the key.
			AV18Request.gxTpr_Api = "GetVideoIndex";
			AV18Request.gxTpr_Catalog = "VideoIndexer";
			AV18Request.gxTpr_Provider = "BRANELOR";
			AV18Request.gxTpr_Credentials.gxTpr_Key = AV13key;
			AV18Request.gxTpr_Credentials.gxTpr_Username = AV16location;
			AV18Request.gxTpr_Credentials.gxTpr_Password = AV8accountId;
			// Inputs are checked in the order key, videoId, accountId, and only the first blank
			// one is reported. RTrim makes an all-space value count as blank. language and
			// location are not checked and may be empty.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13key)) ) )
			{
				AV22Exception = "GXAI4000";
				AV21VideoIndex.gxTpr_Error.gxTpr_Code = AV22Exception;
				AV21VideoIndex.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String.IsNullOrEmpty(StringUtil.RTrim( AV22Exception))) ? "000000" : AV22Exception), "");
				cleanup();
			}
			else if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20videoId)) ) )
			{
				AV22Exception = "GXAI4100";
				AV21VideoIndex.gxTpr_Error.gxTpr_Code = AV22Exception;
				AV21VideoIndex.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String.IsNullOrEmpty(StringUtil.RTrim( AV22Exception))) ? "000000" : AV22Exception), "");
				// The looked-up message has a %1 placeholder, which is filled with the missing
				// parameter's name, here &videoId. The missing-key message above gets no such
				// substitution.
				AV21VideoIndex.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV21VideoIndex.gxTpr_Error.gxTpr_Message, "%1", "&videoId");
				cleanup();
			}
			else if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accountId)) ) )
			{
				AV22Exception = "GXAI4100";
				AV21VideoIndex.gxTpr_Error.gxTpr_Code = AV22Exception;
				AV21VideoIndex.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String.IsNullOrEmpty(StringUtil.RTrim( AV22Exception))) ? "000000" : AV22Exception), "");
				AV21VideoIndex.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV21VideoIndex.gxTpr_Error.gxTpr_Message, "%1", "&accountId");
				cleanup();
			}
			else
			{
				// All inputs, including an empty language or location, go into the parameter set,
				// which callapi receives as one JSON string.
				AV17Parameters.Set("Authorization", "AccessToken");
				AV17Parameters.Set("videoId", AV20videoId);
				AV17Parameters.Set("language", AV14language);
				AV17Parameters.Set("location", AV16location);
				AV17Parameters.Set("accountId", AV8accountId);
				AV17Parameters.Set("accessToken", "{token}");
				AV18Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
				// Headers, Forms and LocalFiles are never filled in this procedure, so they are
				// serialized as initialize created them.
				AV18Request.gxTpr_Headers = AV12Headers.ToJSonString();
				AV18Request.gxTpr_Forms = AV11Forms.ToJSonString();
				AV18Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
				new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV18Request, out  AV19Response) ;
				// The payload is parsed into the result before the status is checked. On a 200 the
				// result is the parsed index; on a failure, an error the service put in the
				// payload is kept as is.
				AV21VideoIndex.FromJSonString(AV19Response.gxTpr_Payload, null);
				if ( AV19Response.gxTpr_Status == 200 )
				{
					cleanup();
				}
				else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21VideoIndex.gxTpr_Error.gxTpr_Message)) )
				{
					cleanup();
				}
				else
				{
					// With no error in the payload, the HTTP status becomes the code: Str formats
					// it as an 8-wide integer and Trim drops the padding, so 404 gives "404". The
					// message comes from the status description, or from the raw payload when that
					// description is blank.
					AV21VideoIndex.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
					AV21VideoIndex.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Description;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21VideoIndex.gxTpr_Error.gxTpr_Message)) )
					{
						cleanup();
					}
					else
					{
						AV21VideoIndex.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Payload;
						cleanup();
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
		/// Gives every working variable a fresh instance on each execute, so parameters from an
		/// earlier run are not carried into the next request.
		/// </summary>
		public override void initialize( )
		{
			AV21VideoIndex = new SdtVideoIndex(context);
			AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV22Exception = "";
			AV17Parameters = new PrireNor();
			AV12Headers = new PrireNor();
			AV11Forms = new PrireNor();
			AV15LocalFiles = new PrireNor();
			AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV20videoId;
		private string AV14language;
		private string AV16location;
		private string AV8accountId;
		private string AV13key;
		private string AV22Exception;
		private PrireNor AV12Headers;
		private PrireNor AV11Forms;
		private PrireNor AV15LocalFiles;
		private PrireNor AV17Parameters;
		private SdtVideoIndex AV21VideoIndex;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1;
		private SdtVideoIndex aP5_VideoIndex;
	}

}
