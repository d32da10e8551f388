/*
 * Sends text to the GCS translation service and returns the parsed translation, reporting input
 * and HTTP failures through the response's Error status and message. execute stores the four
 * inputs, resets state in initialize and runs ExecutePrivate. ExecutePrivate checks the key, text
 * and target in that order, posts form fields through callapi and parses the payload. Every return
 * from ExecutePrivate goes through cleanup. The source language is passed on without any check, so
 * a blank source is sent as it is.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zcommon.http;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.translation
{
	public class translate : GXProcedure
	{
		/// <summary>
		/// Standalone run: own context and data stores, and IsMain true so cleanup closes the
		/// connections.
		/// </summary>
		public translate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context; cleanup then leaves its connections open.
		/// </summary>
		public translate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute(string aP0_text ,
							string aP1_source ,
							string aP2_target ,
							string aP3_key ,
							out SdtTranslateTextResponse aP4_TranslateTextResponse )
		{
			this.AV19text = aP0_text;
			this.AV17source = aP1_source;
			this.AV18target = aP2_target;
			this.AV12key = aP3_key;
			this.AV8TranslateTextResponse = new SdtTranslateTextResponse(context) ;
			initialize();
			ExecutePrivate();
			aP4_TranslateTextResponse=this.AV8TranslateTextResponse;
		}

		/// <summary>
		/// Returns the field set by execute, the same object written to the out value.
		/// </summary>
		public SdtTranslateTextResponse executeUdp( string aP0_text ,
													string aP1_source ,
													string aP2_target ,
													string aP3_key )
		{
			execute(aP0_text, aP1_source, aP2_target, aP3_key, out aP4_TranslateTextResponse);
			return AV8TranslateTextResponse;
		}

		/// <summary>
		/// Does not call initialize or ExecutePrivate here and hands the run to SubmitImpl; the out
		/// value is the response object as it stands when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_text ,
									string aP1_source ,
									string aP2_target ,
									string aP3_key ,
									out SdtTranslateTextResponse aP4_TranslateTextResponse )
		{
			this.AV19text = aP0_text;
			this.AV17source = aP1_source;
			this.AV18target = aP2_target;
			this.AV12key = aP3_key;
			this.AV8TranslateTextResponse = new SdtTranslateTextResponse(context) ;
			SubmitImpl();
			aP4_TranslateTextResponse=this.AV8TranslateTextResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV15Request.gxTpr_Api = "Translate";
			AV15Request.gxTpr_Catalog = "Translation";
			AV15Request.gxTpr_Provider = "GCS";
			AV15Request.gxTpr_Credentials.gxTpr_Key = AV12key;
			// A blank or all-space key gives GXAI4000, blank text GXAI4001 and a blank target
			// GXAI4004; each sets a status and a context message and returns, so only the first
			// failing check is reported.
			if ( ! (! String.IsNullOrEmpty(StringUtil.RTrim( AV12key))) )
			{
				AV9Exception = "GXAI4000";
				AV8TranslateTextResponse.gxTpr_Error.gxTpr_Status = AV9Exception;
				AV8TranslateTextResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription( context,(String)(AV9Exception)), "");
				cleanup();
				return  ;
			}
			if ( ! (! String.IsNullOrEmpty(StringUtil.RTrim( AV19text))) )
			{
				AV9Exception = "GXAI4001";
				AV8TranslateTextResponse.gxTpr_Error.gxTpr_Status = AV9Exception;
				AV8TranslateTextResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription( context,(String)(AV9Exception)), "");
				cleanup();
				return  ;
			}
			if ( ! (! String.IsNullOrEmpty(StringUtil.RTrim( AV18target))) )
			{
				AV9Exception = "GXAI4004";
				AV8TranslateTextResponse.gxTpr_Error.gxTpr_Status = AV9Exception;
				AV8TranslateTextResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription( context,(String)(AV9Exception)), "");
				cleanup();
				return  ;
			}
			AV10Forms.Set("q", AV19text);
			AV10Forms.Set("source", AV17source);
			AV10Forms.Set("target", AV18target);
			// Fixed values: model nmt and plain-text format; the key is also sent as a form field
			// besides the request credentials.
			AV10Forms.Set("model", "nmt");
			AV10Forms.Set("format", "text");
			AV10Forms.Set("key", AV12key);
			AV15Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
			AV15Request.gxTpr_Headers = AV11Headers.ToJSonString();
			AV15Request.gxTpr_Forms = AV10Forms.ToJSonString();
			AV15Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
			GXt_SdtResponse1 = AV16Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV15Request, out GXt_SdtResponse1) ;
			AV16Response = GXt_SdtResponse1;
			// Parsed before the status is checked, so a service error body can fill Error; unlike
			// detect, no bracket reshaping is applied to the payload.
			AV8TranslateTextResponse.FromJSonString( AV16Response.gxTpr_Payload, null);
			if ( AV16Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// Here the parsed Error status, not the message, decides whether the service's own
			// error is kept.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8TranslateTextResponse.gxTpr_Error.gxTpr_Status)) )
			{
				cleanup();
				return  ;
			}
			// Fallback: the HTTP status as trimmed text, e.g. 500 gives "500", and the description
			// as the message, even when the description is empty.
			AV8TranslateTextResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Response.gxTpr_Status), 8, 0));
			AV8TranslateTextResponse.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
				;
			}
			ExitApp();
		}

		/// <summary>
		/// Recreates the response built in execute along with the request, collections and
		/// responses, so no state carries over between runs on one instance.
		/// </summary>
		public override void initialize( )
		{
			AV8TranslateTextResponse = new SdtTranslateTextResponse(context);
			AV15Request = new SdtRequest(context);
			AV9Exception = "";
			AV10Forms = new PrireNor();
			AV14Parameters = new PrireNor();
			AV11Headers = new PrireNor();
			AV13LocalFiles = new PrireNor();
			AV16Response = new SdtResponse(context);
			GXt_SdtResponse1 = new SdtResponse(context);
		}

		private string AV17source ;
		private string AV18target ;
		private string AV19text ;
		private string AV12key ;
		private string AV9Exception ;
		private PrireNor AV14Parameters ;
		private PrireNor AV11Headers ;
		private PrireNor AV13LocalFiles ;
		private PrireNor AV10Forms ;
		private SdtTranslateTextResponse AV8TranslateTextResponse ;
		private SdtRequest AV15Request ;
		private SdtResponse AV16Response ;
		private SdtResponse GXt_SdtResponse1 ;
		private SdtTranslateTextResponse aP4_TranslateTextResponse ;
	}
}
