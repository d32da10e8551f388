/*
 * Calls the cloud NLP CentralWord API for a text and returns an SdtCentralWordResponse holding
 * either the extracted words or an error code and message. execute resets state with initialize
 * and then runs ExecutePrivate. ExecutePrivate checks credentials, region, text, domain and
 * language in that order and stops at the first failure. It then builds a JSON body, query
 * parameters and headers, has acsauthorizationheader sign them, sends the request through callapi
 * and maps the reply onto the response. Every exit path calls cleanup, which closes connections
 * only when this instance created its own context.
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
	public class centralword : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and sets IsMain, so cleanup also closes the
		/// database connections.
		/// </summary>
		public centralword( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open on cleanup.
		/// </summary>
		public centralword( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_lang ,
							 string aP2_domain ,
							 string aP3_accessKey ,
							 string aP4_secretKey ,
							 string aP5_regionId ,
							 out SdtCentralWordResponse aP6_CentralWordResponse )
		{
			this.AV22text = aP0_text;
			this.AV14lang = aP1_lang;
			this.AV9domain = aP2_domain;
			this.AV8accessKey = aP3_accessKey;
			this.AV21secretKey = aP4_secretKey;
			this.AV18regionId = aP5_regionId;
			this.AV23CentralWordResponse = new SdtCentralWordResponse(context) ;
			// Replaces every working field with a fresh instance, including the response created
			// just above, so a reused instance starts from empty state.
			initialize();
			ExecutePrivate();
			aP6_CentralWordResponse=this.AV23CentralWordResponse;
		}

		/// <summary>
		/// Runs execute with a field as the out target and returns the response, for callers that
		/// want a return value.
		/// </summary>
		public SdtCentralWordResponse executeUdp( string aP0_text ,
												  string aP1_lang ,
												  string aP2_domain ,
												  string aP3_accessKey ,
												  string aP4_secretKey ,
												  string aP5_regionId )
		{
			execute(aP0_text, aP1_lang, aP2_domain, aP3_accessKey, aP4_secretKey, aP5_regionId, out aP6_CentralWordResponse);
			return AV23CentralWordResponse;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_lang ,
								   string aP2_domain ,
								   string aP3_accessKey ,
								   string aP4_secretKey ,
								   string aP5_regionId ,
								   out SdtCentralWordResponse aP6_CentralWordResponse )
		{
			this.AV22text = aP0_text;
			this.AV14lang = aP1_lang;
			this.AV9domain = aP2_domain;
			this.AV8accessKey = aP3_accessKey;
			this.AV21secretKey = aP4_secretKey;
			this.AV18regionId = aP5_regionId;
			this.AV23CentralWordResponse = new SdtCentralWordResponse(context) ;
			// Hands the run to the base class's SubmitImpl rather than calling initialize and
			// ExecutePrivate here.
			SubmitImpl();
			aP6_CentralWordResponse=this.AV23CentralWordResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV19Request.gxTpr_Api = "CentralWord";
			AV19Request.gxTpr_Catalog = "NLP";
			AV19Request.gxTpr_Provider = "ALI";
			AV19Request.gxTpr_Credentials.gxTpr_Username = AV8accessKey;
			AV19Request.gxTpr_Credentials.gxTpr_Password = AV21secretKey;
			// RTrim makes whitespace-only keys count as empty. Both keys must be non-blank, or
			// GXAI4000 is returned before any other check runs.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21secretKey))) )
			{
				AV11Exception = "GXAI4000";
				AV23CentralWordResponse.gxTpr_Code = AV11Exception;
				AV23CentralWordResponse.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV11Exception), "");
				cleanup();
				return  ;
			}
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18regionId))) )
			{
				AV11Exception = "GXAI4100";
				AV23CentralWordResponse.gxTpr_Code = AV11Exception;
				AV23CentralWordResponse.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV11Exception), "");
				// The looked-up message contains a %1 placeholder, which is filled with the
				// parameter name, here &regionId.
				AV23CentralWordResponse.gxTpr_Message = StringUtil.StringReplace( AV23CentralWordResponse.gxTpr_Message, "%1", "&regionId");
				cleanup();
				return  ;
			}
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22text))) )
			{
				AV11Exception = "GXAI4001";
				AV23CentralWordResponse.gxTpr_Code = AV11Exception;
				AV23CentralWordResponse.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV11Exception), "");
				cleanup();
				return  ;
			}
			// Checked as a prefix of the lowercased value: "ECommerce" passes, and so does
			// "ecommerce2". Anything else returns GXAI4101 with the allowed values appended.
			if ( ! ( GxRegex.IsMatch(StringUtil.Lower( AV9domain),"^(ecommerce)")) )
			{
				AV11Exception = "GXAI4101";
				AV23CentralWordResponse.gxTpr_Code = AV11Exception;
				AV23CentralWordResponse.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV11Exception), "");
				AV23CentralWordResponse.gxTpr_Message = StringUtil.StringReplace( AV23CentralWordResponse.gxTpr_Message, "%1", "&domain");
				AV23CentralWordResponse.gxTpr_Message = AV23CentralWordResponse.gxTpr_Message + ". Expected values: [ecommerce]";
				cleanup();
				return  ;
			}
			// Also a prefix test on the lowercased value, so "en" and "en-US" both pass, while
			// "fr" returns GXAI4101.
			if ( ! ( GxRegex.IsMatch(StringUtil.Lower( AV14lang),"^(zh|en)")) )
			{
				AV11Exception = "GXAI4101";
				AV23CentralWordResponse.gxTpr_Code = AV11Exception;
				AV23CentralWordResponse.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV11Exception), "");
				AV23CentralWordResponse.gxTpr_Message = StringUtil.StringReplace( AV23CentralWordResponse.gxTpr_Message, "%1", "&lang");
				AV23CentralWordResponse.gxTpr_Message = AV23CentralWordResponse.gxTpr_Message + ". Expected values: [zh,en]";
				cleanup();
				return  ;
			}
			AV17Parameters.Set("RegionId", AV18regionId);
			AV17Parameters.Set("domain", AV9domain);
			AV13Headers.Set("Content-Type", "application/json; charset=UTF-8");
			// The body starts as a template with %text and %lang placeholders, which are filled
			// below with JSON-escaped values.
			AV19Request.gxTpr_Body = "{";
			AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "   \"text\":\"%text\",";
			AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "   \"lang\":\"%lang\"";
			AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "}";
			AV19Request.gxTpr_Body = StringUtil.StringReplace( AV19Request.gxTpr_Body, "%text", JsonEscape( AV22text));
			// Only the first two characters are sent, uppercased: "en-us" becomes "EN".
			AV19Request.gxTpr_Body = StringUtil.StringReplace( AV19Request.gxTpr_Body, "%lang", JsonEscape( StringUtil.Upper( StringUtil.Substring( AV14lang, 1, 2))));
			AV13Headers.Set("Accept", "application/json");
			AV13Headers.Set("Date", new timestamprfc2616(context).executeUdp( 150));
			// Body length as unpadded decimal text; for example, a 40-character body gives "40".
			AV13Headers.Set("Content-Length", StringUtil.Trim( StringUtil.Str( StringUtil.Len( AV19Request.gxTpr_Body), 10, 0)));
			AV19Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
			AV19Request.gxTpr_Headers = AV13Headers.ToJSonString();
			AV19Request.gxTpr_Forms = AV12Forms.ToJSonString();
			AV19Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
			GXt_properties1 = AV13Headers;
			// The signer receives the keys and the request with its headers already serialized. It
			// returns the updated header set, plus any error messages.
			new acsauthorizationheader(context ).execute(  AV8accessKey,  AV21secretKey,  AV19Request, out  AV16Messages, out  GXt_properties1) ;
			AV13Headers = GXt_properties1;
			// A signing error stops the call; the first message in the 1-based collection supplies
			// the code and text.
			if ( AV16Messages.Count > 0 )
			{
				AV23CentralWordResponse.gxTpr_Code = ((SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Id;
				AV23CentralWordResponse.gxTpr_Message = ((SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Description;
				cleanup();
				return  ;
			}
			// Content-Length is present only while signing. It is then dropped and the headers
			// re-serialized, so callapi sends the signed header set without it.
			AV13Headers.Remove("Content-Length");
			AV19Request.gxTpr_Headers = AV13Headers.ToJSonString();
			GXt_SdtResponse2 = AV20Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV19Request, out  GXt_SdtResponse2) ;
			AV20Response = GXt_SdtResponse2;
			if ( AV20Response.gxTpr_Status == 200 )
			{
				// Only for a 200 reply: any brace pair wrapping nothing but a quoted string, such
				// as { "a,b" }, is replaced by that string before parsing.
				AV20Response.gxTpr_Payload = GxRegex.Replace(AV20Response.gxTpr_Payload, "\\{\\s*(\".*?\")\\s*\\}", "$1");
			}
			// The payload is parsed into the response whatever the status. The checks below then
			// use the status, Code and Message to decide which result to keep.
			AV23CentralWordResponse.FromJSonString( AV20Response.gxTpr_Payload, null);
			if ( ( AV20Response.gxTpr_Status == 200 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV23CentralWordResponse.gxTpr_Code)) )
			{
				// Success path: Data is replaced by its first element split on commas, so
				// "red,shoes" becomes two entries.
				AV23CentralWordResponse.gxTpr_Data = GxRegex.Split(((string)AV23CentralWordResponse.gxTpr_Data.Item(1)),",");
				cleanup();
				return  ;
			}
			// On failure, a message already parsed from the payload is kept unchanged.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23CentralWordResponse.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			// Otherwise the HTTP status becomes the code (404 gives "404") and its description
			// becomes the message. If the description is empty too, the raw payload is used as the
			// message.
			AV23CentralWordResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV20Response.gxTpr_Status), 8, 0));
			AV23CentralWordResponse.gxTpr_Message = AV20Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23CentralWordResponse.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV23CentralWordResponse.gxTpr_Message = AV20Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, then ends
		/// through ExitApp.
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
			AV23CentralWordResponse = new SdtCentralWordResponse(context);
			AV19Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV11Exception = "";
			AV17Parameters = new PrireNor();
			AV13Headers = new PrireNor();
			AV12Forms = new PrireNor();
			AV15LocalFiles = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV16Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV20Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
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
		private string AV22text ;
		private string AV14lang ;
		private string AV9domain ;
		private string AV8accessKey ;
		private string AV21secretKey ;
		private string AV18regionId ;
		private string AV11Exception ;
		private PrireNor AV12Forms ;
		private PrireNor AV15LocalFiles ;
		private PrireNor AV17Parameters ;
		private PrireNor AV13Headers ;
		/// <summary>
		/// Temporaries that carry the headers and the response through the out parameters of the
		/// signer and callapi.
		/// </summary>
		private PrireNor GXt_properties1 ;
		private SdtCentralWordResponse AV23CentralWordResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV19Request ;
		private GXBaseCollection<SdtMessages_Message> AV16Messages ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV20Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
		/// <summary>
		/// Only the out target for executeUdp's call to execute.
		/// </summary>
		private SdtCentralWordResponse aP6_CentralWordResponse ;
	}

}
