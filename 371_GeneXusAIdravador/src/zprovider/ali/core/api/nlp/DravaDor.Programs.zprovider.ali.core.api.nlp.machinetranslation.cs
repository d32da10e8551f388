/*
 * Sends text to the ALI NLP Translate API for a given source and target language and returns the
 * parsed reply in an SdtTranslationResponse. execute stores the arguments, rebuilds the working
 * objects in initialize and runs ExecutePrivate. ExecutePrivate validates the inputs in a fixed
 * order, fills a JSON body from a template and builds headers including x-acs-version. It passes
 * the headers through acsauthorizationheader and then sends the request with callapi. Errors end
 * up in the response's Code and Message, taken in turn from the header step, the reply's own
 * fields, its ErrorCode and ErrorMsg, the HTTP status and description, or the raw payload.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.nlp {
	public class machinetranslation : GXProcedure {
		private string AV20source ;
		private string AV21target ;
		private string AV22text ;
		private string AV9domain ;
		private string AV8accessKey ;
		private string AV19secretKey ;
		private string AV16regionId ;
		private string AV10Exception ;
		/// <summary>
		/// Serialized to JSON into the request's forms, local files, parameters and headers; forms
		/// and local files stay empty in this procedure.
		/// </summary>
		private PrireNor AV11Forms ;
		private PrireNor AV13LocalFiles ;
		private PrireNor AV15Parameters ;
		private PrireNor AV12Headers ;
		private PrireNor GXt_properties1 ;
		private SdtTranslationResponse AV23TranslationResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV17Request ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV18Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
		private SdtTranslationResponse aP7_TranslationResponse ;

		/// <summary>
		/// Standalone entry that owns a fresh context, so IsMain is true and cleanup also closes
		/// that context's connections.
		/// </summary>
		public machinetranslation( )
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
		public machinetranslation( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		/// <summary>
		/// initialize, called after the response is created, replaces it with a new instance, and
		/// that instance is the one ExecutePrivate fills and the out parameter returns.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_source ,
							 string aP2_target ,
							 string aP3_domain ,
							 string aP4_accessKey ,
							 string aP5_secretKey ,
							 string aP6_regionId ,
							 out SdtTranslationResponse aP7_TranslationResponse )
		{
			this.AV22text = aP0_text;
			this.AV20source = aP1_source;
			this.AV21target = aP2_target;
			this.AV9domain = aP3_domain;
			this.AV8accessKey = aP4_accessKey;
			this.AV19secretKey = aP5_secretKey;
			this.AV16regionId = aP6_regionId;
			this.AV23TranslationResponse = new SdtTranslationResponse(context) ;
			initialize();
			ExecutePrivate();
			aP7_TranslationResponse=this.AV23TranslationResponse;
		}

		/// <summary>
		/// Same work as execute, but the response is returned instead of passed out.
		/// </summary>
		public SdtTranslationResponse executeUdp( string aP0_text ,
												  string aP1_source ,
												  string aP2_target ,
												  string aP3_domain ,
												  string aP4_accessKey ,
												  string aP5_secretKey ,
												  string aP6_regionId )
		{
			execute(aP0_text, aP1_source, aP2_target, aP3_domain, aP4_accessKey, aP5_secretKey, aP6_regionId, out aP7_TranslationResponse);
			return AV23TranslationResponse ;
		}

		/// <summary>
		/// Skips initialize; the out parameter gets the response object as it stands once
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   string aP1_source ,
								   string aP2_target ,
								   string aP3_domain ,
								   string aP4_accessKey ,
								   string aP5_secretKey ,
								   string aP6_regionId ,
								   out SdtTranslationResponse aP7_TranslationResponse )
		{
			this.AV22text = aP0_text;
			this.AV20source = aP1_source;
			this.AV21target = aP2_target;
			this.AV9domain = aP3_domain;
			this.AV8accessKey = aP4_accessKey;
			this.AV19secretKey = aP5_secretKey;
			this.AV16regionId = aP6_regionId;
			this.AV23TranslationResponse = new SdtTranslationResponse(context) ;
			SubmitImpl();
			aP7_TranslationResponse=this.AV23TranslationResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV17Request.gxTpr_Api = "Translate";
			AV17Request.gxTpr_Catalog = "NLP";
			AV17Request.gxTpr_Provider = "ALI";
			// Credentials are copied into the request before they are checked, so they are set
			// even when a later check fails.
			AV17Request.gxTpr_Credentials.gxTpr_Username = AV8accessKey;
			AV17Request.gxTpr_Credentials.gxTpr_Password = AV19secretKey;
			// Validation order is credentials, region, text, source, target, domain, giving codes
			// GXAI4000, GXAI4100, GXAI4001, GXAI4003, GXAI4004 and GXAI4101 respectively; RTrim
			// makes an all-space value count as missing.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV8accessKey), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV19secretKey), "") != 0 ) )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV16regionId), "") != 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV22text), "") != 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV20source), "") != 0 )
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV21target), "") != 0 )
							{
								// The pattern is anchored only at the start and is run on the
								// lower-cased value, so "Standard" and "generalX" both pass, and
								// the domain parameter keeps the caller's original spelling.
								if ( GxRegex.IsMatch(StringUtil.Lower( AV9domain),"^(general|ecommerce|standard)") )
								{
									AV15Parameters.Set("RegionId", AV16regionId);
									AV15Parameters.Set("domain", AV9domain);
									AV12Headers.Set("Content-Type", "application/json; charset=UTF-8");
									// Lists identity and gives each compressed encoding q=0, which
									// in HTTP marks that encoding as not acceptable.
									AV12Headers.Set("Accept-Encoding", "identity, gzip;q=0, x-gzip;q=0, compress;q=0, x-compress;q=0");
									// Template whose placeholders are replaced in the order %q,
									// %source, %target, %format; values go in unchanged and format
									// is always text. E.g. text hi, source en, target zh yields q
									// "hi", source "en", target "zh", format "text" with the
									// template's spacing.
									AV17Request.gxTpr_Body = "{";
									AV17Request.gxTpr_Body += "   \"q\":\"%q\",";
									AV17Request.gxTpr_Body += "   \"source\":\"%source\",";
									AV17Request.gxTpr_Body += "   \"target\":\"%target\",";
									AV17Request.gxTpr_Body += "   \"format\":\"%format\"";
									AV17Request.gxTpr_Body += "}";
									AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%q", AV22text);
									AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%source", AV20source);
									AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%target", AV21target);
									AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%format", "text");
									AV12Headers.Set("Accept", "application/json");
									AV12Headers.Set("Date", new GeneXus.AI.dravador.zcommon.time.timestamprfc2616(context).executeUdp(  150L));
									// Content-Length is the body's character count as trimmed
									// text, e.g. a 20-character body gives "20".
									AV12Headers.Set("Content-Length", StringUtil.Trim( StringUtil.Str( (decimal)(StringUtil.Len( AV17Request.gxTpr_Body)), 10, 0)));
									// API version header, added before the header step so it is
									// among the headers that step receives.
									AV12Headers.Set("x-acs-version", "2018-04-08");
									AV17Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
									AV17Request.gxTpr_Headers = AV12Headers.ToJSonString();
									AV17Request.gxTpr_Forms = AV11Forms.ToJSonString();
									AV17Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
									// Headers go in through the temporary and come back as the out
									// value, which then replaces AV12Headers.
									GXt_properties1 = AV12Headers;
									new GeneXus.AI.dravador.zprovider.ali.core.utils.acsauthorizationheader(context ).execute( AV8accessKey, AV19secretKey, AV17Request, out AV14Messages, out GXt_properties1) ;
									AV12Headers = GXt_properties1;
									// Any message from the header step stops the call; only the
									// first one, at index 1, is copied into the response.
									if ( AV14Messages.Count > 0 )
									{
										AV23TranslationResponse.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Id;
										AV23TranslationResponse.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Description;
										cleanup();
										return  ;
									}
									// Content-Length is dropped and the headers are serialized
									// again, so callapi sends the headers returned by the header
									// step minus that one.
									AV12Headers.Remove("Content-Length");
									AV17Request.gxTpr_Headers = AV12Headers.ToJSonString();
									new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV17Request, out AV18Response) ;
									// The payload is parsed before the status is checked, so
									// fields the service returned are kept on error replies too.
									AV23TranslationResponse.FromJSonString(AV18Response.gxTpr_Payload, null);
									// Success needs status 200, an empty Code and an ErrorCode of
									// 0; a 200 reply carrying ErrorCode 10 falls through to the
									// error handling below.
									if ( ( AV18Response.gxTpr_Status == 200 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV23TranslationResponse.gxTpr_Code), "") == 0 ) && ( AV23TranslationResponse.gxTpr_Errorcode == 0 ) )
									{
										cleanup();
										return  ;
									}
									// A non-empty ErrorMsg overwrites Code with ErrorCode,
									// formatted with five decimal places and trimmed, and
									// overwrites Message with ErrorMsg.
									if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TranslationResponse.gxTpr_Errormsg), "") != 0 )
									{
										AV23TranslationResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( AV23TranslationResponse.gxTpr_Errorcode, 10, 5));
										AV23TranslationResponse.gxTpr_Message = AV23TranslationResponse.gxTpr_Errormsg;
									}
									// Any message now present, whether from ErrorMsg or from the
									// parsed Message, is returned with the code as it stands.
									if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TranslationResponse.gxTpr_Message), "") != 0 )
									{
										cleanup();
										return  ;
									}
									// Fallback: the HTTP status becomes the code, e.g. 500 gives
									// "500", and the status description becomes the message; with
									// an empty description, the raw payload is used instead.
									AV23TranslationResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Response.gxTpr_Status), 8, 0));
									AV23TranslationResponse.gxTpr_Message = AV18Response.gxTpr_Description;
									if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TranslationResponse.gxTpr_Message), "") != 0 )
									{
										cleanup();
										return  ;
									}
									AV23TranslationResponse.gxTpr_Message = AV18Response.gxTpr_Payload;
									cleanup();
								}
								else
								{
									AV10Exception = "GXAI4101";
									AV23TranslationResponse.gxTpr_Code = AV10Exception;
									AV23TranslationResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV10Exception), "");
									// %1 in the looked-up description is replaced with the literal
									// text &domain, and the three allowed values are appended.
									AV23TranslationResponse.gxTpr_Message = StringUtil.StringReplace( AV23TranslationResponse.gxTpr_Message, "%1", "&domain");
									AV23TranslationResponse.gxTpr_Message = AV23TranslationResponse.gxTpr_Message + ". Expected values: [general,ecommerce,standard]";
									cleanup();
									return  ;
								}
							}
							else
							{
								AV10Exception = "GXAI4004";
								AV23TranslationResponse.gxTpr_Code = AV10Exception;
								AV23TranslationResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV10Exception), "");
								cleanup();
								return  ;
							}
						}
						else
						{
							AV10Exception = "GXAI4003";
							AV23TranslationResponse.gxTpr_Code = AV10Exception;
							AV23TranslationResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV10Exception), "");
							cleanup();
							return  ;
						}
					}
					else
					{
						AV10Exception = "GXAI4001";
						AV23TranslationResponse.gxTpr_Code = AV10Exception;
						AV23TranslationResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV10Exception), "");
						cleanup();
						return  ;
					}
				}
				else
				{
					AV10Exception = "GXAI4100";
					AV23TranslationResponse.gxTpr_Code = AV10Exception;
					AV23TranslationResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV10Exception), "");
					AV23TranslationResponse.gxTpr_Message = StringUtil.StringReplace( AV23TranslationResponse.gxTpr_Message, "%1", "&regionId");
					cleanup();
					return  ;
				}
			}
			else
			{
				AV10Exception = "GXAI4000";
				AV23TranslationResponse.gxTpr_Code = AV10Exception;
				AV23TranslationResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV10Exception), "");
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
			AV23TranslationResponse = new SdtTranslationResponse(context);
			AV17Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV10Exception = "";
			AV15Parameters = new PrireNor();
			AV12Headers = new PrireNor();
			AV11Forms = new PrireNor();
			AV13LocalFiles = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV18Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

	}
}
