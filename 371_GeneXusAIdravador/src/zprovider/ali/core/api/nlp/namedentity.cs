/*
 * Calls the cloud NLP Entity API to find named entities in a text and returns an SdtEntityResponse
 * holding either the parsed reply or an error code and message. execute resets state with
 * initialize and runs ExecutePrivate. ExecutePrivate checks credentials, region, text, domain and
 * type in that order and stops at the first failure. It then builds the body, parameters and
 * headers, signs them through acsauthorizationheader, sends them with callapi and maps the reply.
 * Every exit path goes through cleanup, which closes connections only for a standalone instance.
 */
using GeneXus.Application;
using GeneXus.AI.dravador.zprovider.ali.core.api.nlp;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zcommon.http;
using GeneXus.AI.dravador.zcommon.time;
using GeneXus.AI.dravador.zprovider.ali.core.utils;
using System.Collections.Generic;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.nlp
{
	public class namedentity : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and sets IsMain, so cleanup also closes the
		/// connections.
		/// </summary>
		public namedentity( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and cleanup leaves its connections open.
		/// </summary>
		public namedentity( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_type ,
							 string aP2_domain ,
							 string aP3_accessKey ,
							 string aP4_secretKey ,
							 string aP5_regionId ,
							 out SdtEntityResponse aP6_EntityResponse )
		{
			this.AV21text = aP0_text;
			this.AV22type = aP1_type;
			this.AV9domain = aP2_domain;
			this.AV8accessKey = aP3_accessKey;
			this.AV20secretKey = aP4_secretKey;
			this.AV17regionId = aP5_regionId;
			this.AV10EntityResponse = new SdtEntityResponse(context) ;
			// Resets every working field, including the response created just above, before the
			// run.
			initialize();
			ExecutePrivate();
			aP6_EntityResponse=this.AV10EntityResponse;
		}

		/// <summary>
		/// Wraps execute so callers get the response as a return value.
		/// </summary>
		public SdtEntityResponse executeUdp( string aP0_text ,
											 string aP1_type ,
											 string aP2_domain ,
											 string aP3_accessKey ,
											 string aP4_secretKey ,
											 string aP5_regionId )
		{
			execute(aP0_text, aP1_type, aP2_domain, aP3_accessKey, aP4_secretKey, aP5_regionId, out aP6_EntityResponse);
			return AV10EntityResponse;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_type ,
								   string aP2_domain ,
								   string aP3_accessKey ,
								   string aP4_secretKey ,
								   string aP5_regionId ,
								   out SdtEntityResponse aP6_EntityResponse )
		{
			this.AV21text = aP0_text;
			this.AV22type = aP1_type;
			this.AV9domain = aP2_domain;
			this.AV8accessKey = aP3_accessKey;
			this.AV20secretKey = aP4_secretKey;
			this.AV17regionId = aP5_regionId;
			this.AV10EntityResponse = new SdtEntityResponse(context) ;
			// Delegates to the base class's SubmitImpl instead of calling initialize and
			// ExecutePrivate here.
			SubmitImpl();
			aP6_EntityResponse=this.AV10EntityResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV18Request.gxTpr_Api = "Entity";
			AV18Request.gxTpr_Catalog = "NLP";
			AV18Request.gxTpr_Provider = "ALI";
			AV18Request.gxTpr_Credentials.gxTpr_Username = AV8accessKey;
			AV18Request.gxTpr_Credentials.gxTpr_Password = AV20secretKey;
			// RTrim makes whitespace-only keys count as empty; a missing key returns GXAI4000
			// before any other check.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20secretKey))) )
			{
				AV11Exception = "GXAI4000";
				AV10EntityResponse.gxTpr_Code = AV11Exception;
				AV10EntityResponse.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV11Exception), "");
				cleanup();
				return  ;
			}
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17regionId))) )
			{
				AV11Exception = "GXAI4100";
				AV10EntityResponse.gxTpr_Code = AV11Exception;
				AV10EntityResponse.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV11Exception), "");
				// Fills the %1 placeholder of the looked-up message with the parameter name.
				AV10EntityResponse.gxTpr_Message = StringUtil.StringReplace( AV10EntityResponse.gxTpr_Message, "%1", "&regionId");
				cleanup();
				return  ;
			}
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21text))) )
			{
				AV11Exception = "GXAI4001";
				AV10EntityResponse.gxTpr_Code = AV11Exception;
				AV10EntityResponse.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV11Exception), "");
				cleanup();
				return  ;
			}
			// Prefix test on the lowercased domain: "ECommerce" passes, while anything not
			// starting with ecommerce returns GXAI4101.
			if ( ! ( GxRegex.IsMatch(StringUtil.Lower( AV9domain),"^(ecommerce)")) )
			{
				AV11Exception = "GXAI4101";
				AV10EntityResponse.gxTpr_Code = AV11Exception;
				AV10EntityResponse.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV11Exception), "");
				AV10EntityResponse.gxTpr_Message = StringUtil.StringReplace( AV10EntityResponse.gxTpr_Message, "%1", "&domain");
				AV10EntityResponse.gxTpr_Message = AV10EntityResponse.gxTpr_Message + ". Expected values: [ecommerce]";
				cleanup();
				return  ;
			}
			// Prefix test on the lowercased type: "Full" and "simple2" pass, while "partial"
			// returns GXAI4101 listing simple and full.
			if ( ! ( GxRegex.IsMatch(StringUtil.Lower( AV22type),"^(simple|full)")) )
			{
				AV11Exception = "GXAI4101";
				AV10EntityResponse.gxTpr_Code = AV11Exception;
				AV10EntityResponse.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV11Exception), "");
				AV10EntityResponse.gxTpr_Message = StringUtil.StringReplace( AV10EntityResponse.gxTpr_Message, "%1", "&type");
				AV10EntityResponse.gxTpr_Message = AV10EntityResponse.gxTpr_Message + ". Expected values: [simple,full]";
				cleanup();
				return  ;
			}
			AV16Parameters.Set("RegionId", AV17regionId);
			AV16Parameters.Set("domain", AV9domain);
			AV13Headers.Set("Content-Type", "application/json; charset=UTF-8");
			// Asks for an unencoded reply; every gzip and compress variant is given quality 0.
			AV13Headers.Set("Accept-Encoding", "identity, gzip;q=0, x-gzip;q=0, compress;q=0, x-compress;q=0");
			AV18Request.gxTpr_Body = "{";
			AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"text\":\"%text\",";
			AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"type\":\"%type\"";
			AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "}";
			AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%text", JsonEscape( AV21text));
			// The type is sent exactly as given, only JSON-escaped, with no change of case and no
			// truncation.
			AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%type", JsonEscape( AV22type));
			AV13Headers.Set("Accept", "application/json");
			AV13Headers.Set("Date", new timestamprfc2616(context).executeUdp( 150));
			// Body length as unpadded decimal text; a 35-character body gives "35".
			AV13Headers.Set("Content-Length", StringUtil.Trim( StringUtil.Str( StringUtil.Len( AV18Request.gxTpr_Body), 10, 0)));
			// Set before signing, so it is part of the header set handed to the signer.
			AV13Headers.Set("x-acs-version", "2018-04-08");
			AV18Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
			AV18Request.gxTpr_Headers = AV13Headers.ToJSonString();
			AV18Request.gxTpr_Forms = AV12Forms.ToJSonString();
			AV18Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
			GXt_properties1 = AV13Headers;
			// The signer returns the updated headers and any error messages through out
			// parameters.
			new acsauthorizationheader(context ).execute(  AV8accessKey,  AV20secretKey,  AV18Request, out  AV15Messages, out  GXt_properties1) ;
			AV13Headers = GXt_properties1;
			// A signing error stops the call; the first message in the 1-based collection supplies
			// the code and description.
			if ( AV15Messages.Count > 0 )
			{
				AV10EntityResponse.gxTpr_Code = ((SdtMessages_Message)AV15Messages.Item(1)).gxTpr_Id;
				AV10EntityResponse.gxTpr_Message = ((SdtMessages_Message)AV15Messages.Item(1)).gxTpr_Description;
				cleanup();
				return  ;
			}
			// Content-Length is used only while signing. It is removed and the headers
			// re-serialized so callapi sends the signed set without it.
			AV13Headers.Remove("Content-Length");
			AV18Request.gxTpr_Headers = AV13Headers.ToJSonString();
			GXt_SdtResponse2 = AV19Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV18Request, out  GXt_SdtResponse2) ;
			AV19Response = GXt_SdtResponse2;
			// Unlike the central-word call, the payload is parsed as is, whatever the status.
			AV10EntityResponse.FromJSonString( AV19Response.gxTpr_Payload, null);
			// Success needs status 200 and no Code in the parsed reply. The parsed response is
			// then returned with no further changes.
			if ( ( AV19Response.gxTpr_Status == 200 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV10EntityResponse.gxTpr_Code)) )
			{
				cleanup();
				return  ;
			}
			// On failure, a message already parsed from the payload is kept unchanged.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10EntityResponse.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			// Otherwise the HTTP status becomes the code (500 gives "500") and its description
			// becomes the message. If the description is empty, the raw payload is used as the
			// message.
			AV10EntityResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
			AV10EntityResponse.gxTpr_Message = AV19Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10EntityResponse.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV10EntityResponse.gxTpr_Message = AV19Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone instance, then ends through
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10EntityResponse = new SdtEntityResponse(context);
			AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV11Exception = "";
			AV16Parameters = new PrireNor();
			AV13Headers = new PrireNor();
			AV12Forms = new PrireNor();
			AV14LocalFiles = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private static string JsonEscape( string value )
		{
			if ( value == null )
			{
				return "";
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
			foreach ( char c in value )
			{
				switch ( c )
				{
					case '"': sb.Append("\\\""); break;
					case '\\': sb.Append("\\\\"); break;
					case '\n': sb.Append("\\n"); break;
					case '\r': sb.Append("\\r"); break;
					case '\t': sb.Append("\\t"); break;
					default:
						if ( c < ' ' )
							sb.Append("\\u").Append(((int)c).ToString("x4"));
						else
							sb.Append(c);
						break;
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Inputs copied in by execute or executeSubmit and read by ExecutePrivate.
		/// </summary>
		private string AV21text ;
		private string AV22type ;
		private string AV9domain ;
		private string AV8accessKey ;
		private string AV20secretKey ;
		private string AV17regionId ;
		private string AV11Exception ;
		private PrireNor AV12Forms ;
		private PrireNor AV14LocalFiles ;
		private PrireNor AV16Parameters ;
		private PrireNor AV13Headers ;
		/// <summary>
		/// Temporaries that carry the headers and the response through the out parameters of the
		/// signer and callapi.
		/// </summary>
		private PrireNor GXt_properties1 ;
		private SdtEntityResponse AV10EntityResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
		private GXBaseCollection<SdtMessages_Message> AV15Messages ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
		/// <summary>
		/// Only the out target for executeUdp's call to execute.
		/// </summary>
		private SdtEntityResponse aP6_EntityResponse ;
	}

}
