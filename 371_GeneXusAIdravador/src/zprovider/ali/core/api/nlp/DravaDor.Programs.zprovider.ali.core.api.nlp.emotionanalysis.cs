/*
 * Sends a text to the ALI NLP Emotion API and returns the parsed reply in an SdtEmotionResponse.
 * execute stores the arguments, rebuilds the working objects through initialize and runs
 * ExecutePrivate. ExecutePrivate checks the inputs in a fixed order, builds a JSON body and a
 * header set, has acsauthorizationheader process the headers, then calls callapi and reads the
 * payload into the response. Failures are reported inside the response through its Code and
 * Message rather than by throwing, and every exit path goes through cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.nlp {
	public class emotionanalysis : GXProcedure {
		private string AV21text ;
		private string AV9domain ;
		private string AV8accessKey ;
		private string AV20secretKey ;
		private string AV17regionId ;
		private string AV11Exception ;
		/// <summary>
		/// The four PrireNor holders are serialized to JSON into the matching request fields; only
		/// parameters and headers receive values here, so forms and local files go out empty.
		/// </summary>
		private PrireNor AV12Forms ;
		private PrireNor AV14LocalFiles ;
		private PrireNor AV16Parameters ;
		private PrireNor AV13Headers ;
		private PrireNor GXt_properties1 ;
		private SdtEmotionResponse AV10EmotionResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
		private SdtEmotionResponse aP5_EmotionResponse ;

		/// <summary>
		/// Standalone entry that owns a fresh context, so IsMain is true and cleanup also closes
		/// that context's connections.
		/// </summary>
		public emotionanalysis( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public emotionanalysis( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		/// <summary>
		/// initialize runs after the response is created and replaces it with a new instance, so
		/// the out value is the instance built by initialize and filled by ExecutePrivate.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_domain ,
							 string aP2_accessKey ,
							 string aP3_secretKey ,
							 string aP4_regionId ,
							 out SdtEmotionResponse aP5_EmotionResponse )
		{
			this.AV21text = aP0_text;
			this.AV9domain = aP1_domain;
			this.AV8accessKey = aP2_accessKey;
			this.AV20secretKey = aP3_secretKey;
			this.AV17regionId = aP4_regionId;
			this.AV10EmotionResponse = new SdtEmotionResponse(context) ;
			initialize();
			ExecutePrivate();
			aP5_EmotionResponse=this.AV10EmotionResponse;
		}

		/// <summary>
		/// Same work as execute, but the response is returned instead of passed out.
		/// </summary>
		public SdtEmotionResponse executeUdp( string aP0_text ,
											  string aP1_domain ,
											  string aP2_accessKey ,
											  string aP3_secretKey ,
											  string aP4_regionId )
		{
			execute(aP0_text, aP1_domain, aP2_accessKey, aP3_secretKey, aP4_regionId, out aP5_EmotionResponse);
			return AV10EmotionResponse ;
		}

		/// <summary>
		/// Unlike execute, it does not call initialize itself; the out value is read right after
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   string aP1_domain ,
								   string aP2_accessKey ,
								   string aP3_secretKey ,
								   string aP4_regionId ,
								   out SdtEmotionResponse aP5_EmotionResponse )
		{
			this.AV21text = aP0_text;
			this.AV9domain = aP1_domain;
			this.AV8accessKey = aP2_accessKey;
			this.AV20secretKey = aP3_secretKey;
			this.AV17regionId = aP4_regionId;
			this.AV10EmotionResponse = new SdtEmotionResponse(context) ;
			SubmitImpl();
			aP5_EmotionResponse=this.AV10EmotionResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV18Request.gxTpr_Api = "Emotion";
			AV18Request.gxTpr_Catalog = "NLP";
			AV18Request.gxTpr_Provider = "ALI";
			// Credentials are copied into the request before they are checked, so they are set
			// even when a later check fails.
			AV18Request.gxTpr_Credentials.gxTpr_Username = AV8accessKey;
			AV18Request.gxTpr_Credentials.gxTpr_Password = AV20secretKey;
			// Checks run in the order credentials, region, text, domain, and the first failure
			// sets its code and returns. RTrim makes a value of only spaces count as empty, e.g.
			// accessKey "  " gives GXAI4000.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV8accessKey), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV20secretKey), "") != 0 ) )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV17regionId), "") != 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV21text), "") != 0 )
					{
						// Prefix match on the lower-cased domain: "ECommerce" and "ecommerce2"
						// both pass, while the value sent as the domain parameter keeps the
						// caller's original spelling.
						if ( GxRegex.IsMatch(StringUtil.Lower( AV9domain),"^(ecommerce)") )
						{
							AV16Parameters.Set("RegionId", AV17regionId);
							AV16Parameters.Set("domain", AV9domain);
							AV13Headers.Set("Content-Type", "application/json; charset=UTF-8");
							// The body is a template whose %text placeholder is replaced with the
							// text as given, e.g. text hello gives {   "text":"hello"}.
							AV18Request.gxTpr_Body = "{";
							AV18Request.gxTpr_Body += "   \"text\":\"%text\"";
							AV18Request.gxTpr_Body += "}";
							AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%text", AV21text);
							AV13Headers.Set("Accept", "application/json");
							AV13Headers.Set("Date", new GeneXus.AI.dravador.zcommon.time.timestamprfc2616(context).executeUdp(  150L));
							// Content-Length is the body's character count as trimmed text, e.g. a
							// 20-character body gives "20".
							AV13Headers.Set("Content-Length", StringUtil.Trim( StringUtil.Str( (decimal)(StringUtil.Len( AV18Request.gxTpr_Body)), 10, 0)));
							AV18Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
							AV18Request.gxTpr_Headers = AV13Headers.ToJSonString();
							AV18Request.gxTpr_Forms = AV12Forms.ToJSonString();
							AV18Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
							// Headers go in through the temporary and come back as the out value,
							// which then replaces AV13Headers.
							GXt_properties1 = AV13Headers;
							new GeneXus.AI.dravador.zprovider.ali.core.utils.acsauthorizationheader(context ).execute( AV8accessKey, AV20secretKey, AV18Request, out AV15Messages, out GXt_properties1) ;
							AV13Headers = GXt_properties1;
							// Any message from the header step stops the call; only the first one,
							// at index 1, is copied into the response.
							if ( AV15Messages.Count > 0 )
							{
								AV10EmotionResponse.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV15Messages.Item(1)).gxTpr_Id;
								AV10EmotionResponse.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV15Messages.Item(1)).gxTpr_Description;
								cleanup();
								return  ;
							}
							// Content-Length is dropped and the headers are serialized again, so
							// callapi sends the headers returned by the header step minus that
							// one.
							AV13Headers.Remove("Content-Length");
							AV18Request.gxTpr_Headers = AV13Headers.ToJSonString();
							new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV18Request, out AV19Response) ;
							// The payload is parsed before the status is checked, so fields the
							// service returned are kept on error replies too.
							AV10EmotionResponse.FromJSonString(AV19Response.gxTpr_Payload, null);
							// Success needs status 200 and no Code in the parsed reply.
							if ( ( AV19Response.gxTpr_Status == 200 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV10EmotionResponse.gxTpr_Code), "") == 0 ) )
							{
								cleanup();
								return  ;
							}
							// A Message supplied by the service is returned unchanged, together
							// with whatever Code was parsed.
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV10EmotionResponse.gxTpr_Message), "") != 0 )
							{
								cleanup();
								return  ;
							}
							// Otherwise the HTTP status becomes the code, e.g. 403 gives "403",
							// and the status description becomes the message; if the description
							// is empty too, the raw payload is used as the message.
							AV10EmotionResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
							AV10EmotionResponse.gxTpr_Message = AV19Response.gxTpr_Description;
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV10EmotionResponse.gxTpr_Message), "") != 0 )
							{
								cleanup();
								return  ;
							}
							AV10EmotionResponse.gxTpr_Message = AV19Response.gxTpr_Payload;
							cleanup();
						}
						else
						{
							AV11Exception = "GXAI4101";
							AV10EmotionResponse.gxTpr_Code = AV11Exception;
							AV10EmotionResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
							// %1 in the looked-up description is replaced with the literal text
							// &domain, and the list of allowed values is appended.
							AV10EmotionResponse.gxTpr_Message = StringUtil.StringReplace( AV10EmotionResponse.gxTpr_Message, "%1", "&domain");
							AV10EmotionResponse.gxTpr_Message = AV10EmotionResponse.gxTpr_Message + ". Expected values: [ecommerce]";
							cleanup();
							return  ;
						}
					}
					else
					{
						AV11Exception = "GXAI4001";
						AV10EmotionResponse.gxTpr_Code = AV11Exception;
						AV10EmotionResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
						cleanup();
						return  ;
					}
				}
				else
				{
					AV11Exception = "GXAI4100";
					AV10EmotionResponse.gxTpr_Code = AV11Exception;
					AV10EmotionResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
					AV10EmotionResponse.gxTpr_Message = StringUtil.StringReplace( AV10EmotionResponse.gxTpr_Message, "%1", "&regionId");
					cleanup();
					return  ;
				}
			}
			else
			{
				AV11Exception = "GXAI4000";
				AV10EmotionResponse.gxTpr_Code = AV11Exception;
				AV10EmotionResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
				cleanup();
				return  ;
			}
		}

		/// <summary>
		/// Called on every exit path of ExecutePrivate; connections are closed only when this
		/// procedure owns its context.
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
		/// Rebuilds every working object, so each execute starts with empty parameter and header
		/// holders and an empty message list.
		/// </summary>
		public override void initialize( )
		{
			AV10EmotionResponse = new SdtEmotionResponse(context);
			AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV11Exception = "";
			AV16Parameters = new PrireNor();
			AV13Headers = new PrireNor();
			AV12Forms = new PrireNor();
			AV14LocalFiles = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV15Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

	}
}
