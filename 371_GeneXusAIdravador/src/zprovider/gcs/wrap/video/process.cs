/*
 * Starts an asynchronous video annotation and returns the operation name as the video id. It can
 * also queue that id for a background poller that notifies a callback object when the annotation
 * completes. ExecutePrivate reads the API key from the provider properties, turns the video into a
 * URI and then into Base64, requests speech transcription and label detection, and reports
 * failures through the caller's message collection. When a callback object is given, the id is
 * appended to the JSON queue under GXAI_GCS_VIDEO_POLL in the GXAI_GENERAL cache. gxcallback is
 * then submitted, unless the GXAI_GCS_VIDEO_DEAMON_POLL flag is already set.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.video
{
	public class process : GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks itself as main so that cleanup closes that context's
		/// connections.
		/// </summary>
		public process( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves the caller's connections open after
		/// cleanup.
		/// </summary>
		public process( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// videoId starts empty and stays empty on every early return, so a non-empty value means
		/// the annotate call produced an operation name.
		/// </summary>
		public void execute( string aP0_video ,
							 string aP1_locale ,
							 string aP2_callbackObject ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
							 out string aP5_videoId )
		{
			this.AV19video = aP0_video;
			this.AV11locale = aP1_locale;
			this.AV8callbackObject = aP2_callbackObject;
			this.AV18provider = aP3_provider;
			this.AV13Messages = aP4_Messages;
			this.AV23videoId = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV13Messages;
			aP5_videoId=this.AV23videoId;
		}

		/// <summary>
		/// The aP5_videoId field is only the out target; the value returned is AV23videoId.
		/// </summary>
		public string executeUdp( string aP0_video ,
								  string aP1_locale ,
								  string aP2_callbackObject ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_video, aP1_locale, aP2_callbackObject, aP3_provider, ref aP4_Messages, out aP5_videoId);
			return AV23videoId ;
		}

		/// <summary>
		/// Hands the run to SubmitImpl without calling initialize here; the outputs are read from
		/// the fields right after it returns.
		/// </summary>
		public void executeSubmit( string aP0_video ,
								   string aP1_locale ,
								   string aP2_callbackObject ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
								   out string aP5_videoId )
		{
			this.AV19video = aP0_video;
			this.AV11locale = aP1_locale;
			this.AV8callbackObject = aP2_callbackObject;
			this.AV18provider = aP3_provider;
			this.AV13Messages = aP4_Messages;
			this.AV23videoId = "" ;
			SubmitImpl();
			aP4_Messages=this.AV13Messages;
			aP5_videoId=this.AV23videoId;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV17Properties;
			// The provider properties are round-tripped through JSON into a property set so that
			// "Key" can be looked up by name.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV18provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV17Properties = GXt_properties1;
			AV10key = AV17Properties.Get("Key");
			GXt_char2 = AV25videoUri;
			// blobtouri and uritobase64 report problems by adding to the message collection, hence
			// the count check after each call.
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV19video, ref  AV13Messages, out  GXt_char2) ;
			AV25videoUri = GXt_char2;
			// The check counts every message in the collection, including any the caller passed
			// in, so a non-empty collection on entry ends the run here with no annotation.
			if ( ((GeneXus.Utils.GxSimpleCollection<GeneXus.Utils.SdtMessages_Message>)AV13Messages).Count > 0 )
			{
				cleanup();
				return  ;
			}
			GXt_char2 = AV20videoBase64;
			new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV25videoUri, ref  AV13Messages, out  GXt_char2) ;
			AV20videoBase64 = GXt_char2;
			if ( ((GeneXus.Utils.GxSimpleCollection<GeneXus.Utils.SdtMessages_Message>)AV13Messages).Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Strips a data-URI header and keeps only the payload: "data:video/mp4;base64,AAAA"
			// becomes "AAAA"; a value without that header is left unchanged.
			AV20videoBase64 = GxRegex.Replace(AV20videoBase64,"^data:.*?;base64,(.*)$","$1");
			// Only these two features are requested; the transcription and label-detection
			// settings below apply to them.
			AV22videoFeatures.Add("SPEECH_TRANSCRIPTION", 0);
			AV22videoFeatures.Add("LABEL_DETECTION", 0);
			AV21videoContext = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtVideoContext(context);
			// The transcription language is the caller's locale, passed through unchanged.
			AV21videoContext.gxTpr_Speechtranscriptionconfig.gxTpr_Languagecode = AV11locale;
			AV21videoContext.gxTpr_Speechtranscriptionconfig.gxTpr_Enableautomaticpunctuation = true;
			AV21videoContext.gxTpr_Labeldetectionconfig.gxTpr_Labeldetectionmode = "FRAME_MODE";
			AV21videoContext.gxTpr_Labeldetectionconfig.gxTpr_Model = "builtin/stable";
			AV21videoContext.gxTpr_Labeldetectionconfig.gxTpr_Stationarycamera = true;
			AV21videoContext.gxTpr_Explicitcontentdetectionconfig.gxTpr_Model = "builtin/stable";
			GXt_SdtOperationResult3 = AV15OperationResult;
			// The video is sent inline as Base64 with an empty second argument; the result is an
			// operation whose name identifies it later when polled.
			new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.annotate(context ).execute(  AV20videoBase64, "", AV22videoFeatures, AV21videoContext, AV10key, out  GXt_SdtOperationResult3) ;
			AV15OperationResult = GXt_SdtOperationResult3;
			// Same failure handling as elsewhere: a non-blank error message after trimming becomes
			// a type 1 message built from the domain description plus "[status] message".
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV15OperationResult.gxTpr_Error.gxTpr_Message)) ) )
			{
				GXt_char2 = AV9Exception;
				GXt_char4 = AV15OperationResult.gxTpr_Error.gxTpr_Status;
				GXt_char5 = AV15OperationResult.gxTpr_Error.gxTpr_Message;
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char4, ref GXt_char5, out  GXt_char2) ;
				AV15OperationResult.gxTpr_Error.gxTpr_Status = GXt_char4;
				AV15OperationResult.gxTpr_Error.gxTpr_Message = GXt_char5;
				AV9Exception = GXt_char2;
				AV12message = new GeneXus.Utils.SdtMessages_Message(context);
				AV12message.gxTpr_Type = 1;
				AV12message.gxTpr_Id = AV9Exception;
				AV12message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV9Exception), "");
				// Example: description "Request failed", status "NOT_FOUND" and message "no video"
				// give: Request failed. Reason '[NOT_FOUND] no video'.
				AV12message.gxTpr_Description = AV12message.gxTpr_Description+". Reason '"+"[%code] %desc"+"'";
				AV12message.gxTpr_Description = StringUtil.StringReplace( AV12message.gxTpr_Description, "%code", AV15OperationResult.gxTpr_Error.gxTpr_Status);
				AV12message.gxTpr_Description = StringUtil.StringReplace( AV12message.gxTpr_Description, "%desc", AV15OperationResult.gxTpr_Error.gxTpr_Message);
				AV13Messages.Add(AV12message, 0);
				cleanup();
				return  ;
			}
			// A response with no error but no operation name is reported as GXAI1000 with type 2,
			// because there is nothing to poll.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15OperationResult.gxTpr_Name)) )
			{
				AV9Exception = "GXAI1000";
				AV12message = new GeneXus.Utils.SdtMessages_Message(context);
				AV12message.gxTpr_Type = 2;
				AV12message.gxTpr_Id = AV9Exception;
				AV12message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV9Exception), "");
				AV13Messages.Add(AV12message, 0);
				cleanup();
				return  ;
			}
			// The operation name becomes both the returned id and the value gxcallback later
			// passes to operationsget.
			AV23videoId = AV15OperationResult.gxTpr_Name;
			// With no callback object, the caller only gets the id; nothing is queued and no
			// poller starts.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8callbackObject)) ) )
			{
				GXt_char5 = AV27usrCallbackObject;
				new GeneXus.AI.dravador.zcommon.misc.normobjectname(context ).execute(  AV8callbackObject, out  GXt_char5) ;
				AV27usrCallbackObject = GXt_char5;
				AV29pollCache = GeneXus.Utils.CacheAPI.GetCache("GXAI_GENERAL");
				AV26videoIdCollectionJson = AV29pollCache.Get("GXAI_GCS_VIDEO_POLL");
				// A missing or blank cache entry is treated as "[]" so that FromJSonString always
				// parses a JSON array.
				AV26videoIdCollectionJson = (String.IsNullOrEmpty(StringUtil.RTrim( AV26videoIdCollectionJson)) ? "[]" : AV26videoIdCollectionJson);
				AV24videoIdCollection.FromJSonString(AV26videoIdCollectionJson, null);
				AV24videoIdCollection.Add(AV23videoId, 0);
				AV29pollCache.Set("GXAI_GCS_VIDEO_POLL", AV24videoIdCollection.ToJSonString(false), 0);
				// The flag is set before the poller is submitted and is removed by gxcallback when
				// its queue empties. While the flag is present, further calls only append to the
				// queue.
				if ( ! AV29pollCache.Contains("GXAI_GCS_VIDEO_DEAMON_POLL") )
				{
					AV29pollCache.Set("GXAI_GCS_VIDEO_DEAMON_POLL", "LAUNCHED", 0);
					// The poller gets the normalized callback name and this run's key; ids queued
					// later by other calls are polled with that same key.
					new GeneXus.AI.dravador.zprovider.gcs.wrap.video.gxcallback(context ).executeSubmit(  AV27usrCallbackObject, AV10key) ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a context this object created, then exits;
		/// every return from ExecutePrivate calls this method.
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
		/// Fresh working objects for each run; ExecutePrivate sets properties on AV21videoContext
		/// and adds to AV22videoFeatures without creating them itself.
		/// </summary>
		public override void initialize( )
		{
			AV23videoId = "";
			AV17Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV10key = "";
			AV25videoUri = "";
			AV20videoBase64 = "";
			AV22videoFeatures = new GxSimpleCollection<string>();
			AV21videoContext = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtVideoContext(context);
			AV15OperationResult = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult(context);
			GXt_SdtOperationResult3 = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult(context);
			AV9Exception = "";
			GXt_char2 = "";
			GXt_char4 = "";
			AV12message = new GeneXus.Utils.SdtMessages_Message(context);
			AV27usrCallbackObject = "";
			GXt_char5 = "";
			AV29pollCache = new GeneXus.Utils.CacheAPI();
			AV26videoIdCollectionJson = "";
			AV24videoIdCollection = new GxSimpleCollection<string>();
		}

		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV20videoBase64 ;
		private string AV11locale ;
		private string AV8callbackObject ;
		private string AV23videoId ;
		private string AV10key ;
		private string AV25videoUri ;
		private string AV9Exception ;
		private string AV27usrCallbackObject ;
		private string AV26videoIdCollectionJson ;
		private string AV19video ;
		private GeneXus.Utils.CacheAPI AV29pollCache ;
		private PrireNor AV17Properties ;
		private PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV18provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV13Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private GxSimpleCollection<string> AV22videoFeatures ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtVideoContext AV21videoContext ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult AV15OperationResult ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult GXt_SdtOperationResult3 ;
		private GeneXus.Utils.SdtMessages_Message AV12message ;
		private GxSimpleCollection<string> AV24videoIdCollection ;
		private string aP5_videoId ;
	}

}
