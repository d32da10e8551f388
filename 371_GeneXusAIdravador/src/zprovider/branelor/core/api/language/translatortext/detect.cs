/*
 * Detects the language of one text through the shared HTTP caller and returns an SdtDetection that
 * holds either a result or an error. The caller passes text and key to execute, executeUdp or
 * executeSubmit. initialize builds fresh working objects, then ExecutePrivate checks the input,
 * builds a request tagged "Detect", "TranslatorText" and "BRANELOR", sends it through callapi and
 * maps the reply. Every exit from ExecutePrivate goes through cleanup, which closes connections
 * only when this procedure created its own context.
 */
using GeneXus.Application;
using GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext {
	public class detect : GXProcedure {
		/// <summary>
		/// Standalone entry: it creates its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections opened here.
		/// </summary>
		public detect() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: it shares the caller's context, and IsMain stays false so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public detect(IGxContext context) {
			this.context = context;
			IsMain = false;
		}

		public void execute(string aP0_text, string aP1_key, out SdtDetection aP2_Detection ) {
			this.AV17text = aP0_text;
			this.AV11key = aP1_key;
			this.AV9Detection = new SdtDetection(context) ;
			// initialize recreates every working object, AV9Detection included, so each call
			// starts with an empty request, headers, collections and response.
			initialize();
			ExecutePrivate();
			aP2_Detection=this.AV9Detection;
		}

		public SdtDetection executeUdp(string aP0_text, string aP1_key )
		{
			// Delegates to execute and returns the same SdtDetection that execute writes to its
			// out parameter.
			execute(aP0_text, aP1_key, out aP2_Detection);
			return AV9Detection;
		}

		public void executeSubmit(string aP0_text, string aP1_key, out SdtDetection aP2_Detection)
		{
			this.AV17text = aP0_text;
			this.AV11key = aP1_key;
			this.AV9Detection = new SdtDetection(context) ;
			SubmitImpl();
			aP2_Detection=this.AV9Detection;
		}

		protected override void ExecutePrivate()
		{
			AV15Request.gxTpr_Api = "Detect";
			AV15Request.gxTpr_Catalog = "TranslatorText";
			AV15Request.gxTpr_Provider = "BRANELOR";
			AV15Request.gxTpr_Credentials.gxTpr_Key = AV11key;
			// The key is checked before the text, so when both are blank only GXAI4000 is
			// reported; blank means empty after trailing spaces are trimmed.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11key)) )
			{
				AV23Exception = "GXAI4000";
				AV9Detection.gxTpr_Error.gxTpr_Code = AV23Exception;
				// The message is the domain exception's description for the code, passed through
				// the context's message lookup.
				AV9Detection.gxTpr_Error.gxTpr_Message = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV23Exception)), "");
				cleanup();
				return  ;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17text)) )
			{
				AV23Exception = "GXAI4001";
				AV9Detection.gxTpr_Error.gxTpr_Code = AV23Exception;
				AV9Detection.gxTpr_Error.gxTpr_Message = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV23Exception)), "");
				cleanup();
				return  ;
			}
			AV14Parameters.Set("Authorization", "Bearer {token}");
			AV10Headers.Set("Content-Type", "application/json; charset=UTF-8");
			// A new GUID on each call gives every request its own trace id.
			AV10Headers.Set("X-ClientTraceId", System.Guid.NewGuid().ToString());
			// The body is a JSON array with one object whose "text" holds the input; for example,
			// the text Hola gives [   { "text":"Hola" }].
			AV15Request.gxTpr_Body = "[";
			AV15Request.gxTpr_Body += "   { \"text\":\"" + "%text" + "\" }";
			AV15Request.gxTpr_Body += "]";
			AV15Request.gxTpr_Body = StringUtil.StringReplace( AV15Request.gxTpr_Body, "%text", AV17text);
			AV15Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
			AV15Request.gxTpr_Headers = AV10Headers.ToJSonString();
			AV15Request.gxTpr_Forms = AV21Forms.ToJSonString();
			AV15Request.gxTpr_Localfiles = AV22LocalFiles.ToJSonString();
			GXt_SdtResponse1 = AV16Response;
			new dravador.zcommon.http.callapi(context ).execute( AV15Request, out  GXt_SdtResponse1) ;
			AV16Response = GXt_SdtResponse1;
			// The payload is parsed as a detection list before the status is checked; on a non-200
			// reply this parsed list is not used again.
			AV13MSDetection.FromJSonString(AV16Response.gxTpr_Payload, null);
			if ( AV16Response.gxTpr_Status == 200 )
			{
				// On success only the item at position 1 of the list is kept; it is serialized
				// again and loaded into Result.
				AV16Response.gxTpr_Payload = ((SdtMSDetection_MSDetectionItem)AV13MSDetection.Item(1)).ToJSonString(false, true);
				AV9Detection.gxTpr_Result.FromJSonString(AV16Response.gxTpr_Payload, null);
				cleanup();
				return  ;
			}
			// On failure the payload is first read as an SdtDetection, so an error body from the
			// provider fills Error directly.
			AV9Detection.FromJSonString(AV16Response.gxTpr_Payload, null);
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9Detection.gxTpr_Error.gxTpr_Message))) )
			{
				cleanup();
				return  ;
			}
			// Fallback when the body carried no message: the status becomes the code and the
			// response description becomes the message. For example, 404 is padded by Str to 8
			// characters and Trim gives "404".
			AV9Detection.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( AV16Response.gxTpr_Status, 8, 0));
			AV9Detection.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9Detection.gxTpr_Error.gxTpr_Message))) )
			{
				cleanup();
				return  ;
			}
			// Last resort when the description is also blank: the raw payload becomes the message.
			AV9Detection.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Payload;
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are always closed; connections are closed only when IsMain is set, and
			// ExitApp is called in both cases.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9Detection = new SdtDetection(context);
			AV15Request = new dravador.zcommon.http.SdtRequest(context);
			AV23Exception = "";
			AV14Parameters = new PrireNor();
			AV10Headers = new PrireNor();
			AV21Forms = new PrireNor();
			AV22LocalFiles = new PrireNor();
			AV16Response = new dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new dravador.zcommon.http.SdtResponse(context);
			AV13MSDetection = new GXBaseCollection<SdtMSDetection_MSDetectionItem>( context, "MSDetectionItem", "DravaDor");
		}

		private string AV17text ;
		private string AV11key ;
		private string AV23Exception ;
		private PrireNor AV21Forms ;
		private PrireNor AV22LocalFiles ;
		private PrireNor AV14Parameters ;
		private PrireNor AV10Headers ;
		private SdtDetection AV9Detection ;
		private dravador.zcommon.http.SdtRequest AV15Request ;
		private dravador.zcommon.http.SdtResponse AV16Response ;
		private dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private GXBaseCollection<SdtMSDetection_MSDetectionItem> AV13MSDetection ;
		private SdtDetection aP2_Detection ;
	}

}
