/*
 * Validates a key and a video source, builds a JSON annotation request for the GCS
 * VideoIntelligence catalog, sends it through callapi, and turns the HTTP response into an
 * SdtOperationResult. execute copies the inputs into fields, calls initialize to create the
 * request, response and collection objects, then runs ExecutePrivate. executeSubmit copies the
 * same inputs but hands off to SubmitImpl instead. Every exit from ExecutePrivate goes through
 * cleanup, and the caller reads the result object left in the AV20OperationResult field.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;


namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
	public class annotate : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: creates and owns its context, so IsMain is true and cleanup later
		/// closes that context's connections.
		/// </summary>
		public annotate()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
			
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing
		/// the caller's connections.
		/// </summary>
		public annotate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_videoBase64 ,
							string aP1_videoGsUri ,
							GxSimpleCollection<String> aP2_features ,
							SdtVideoContext aP3_videoContext ,
							string aP4_key ,
							out SdtOperationResult aP5_OperationResult )
		{
			this.AV17videoBase64 = aP0_videoBase64;
			this.AV19videoGsUri = aP1_videoGsUri;
			this.AV9features = aP2_features;
			this.AV18videoContext = aP3_videoContext;
			this.AV12key = aP4_key;
			this.AV20OperationResult = new SdtOperationResult(context) ;
			initialize();
			ExecutePrivate();
			aP5_OperationResult=this.AV20OperationResult;
		}

		/// <summary>
		/// Same as execute, but returns the result instead of using an out parameter; the out
		/// target is the otherwise unused aP5_OperationResult field.
		/// </summary>
		public SdtOperationResult executeUdp( string aP0_videoBase64 ,
										string aP1_videoGsUri ,
										GxSimpleCollection<String> aP2_features ,
										SdtVideoContext aP3_videoContext ,
										string aP4_key )
		{
			execute(aP0_videoBase64, aP1_videoGsUri, aP2_features, aP3_videoContext, aP4_key, out aP5_OperationResult);
			return AV20OperationResult;
		}

		public void executeSubmit( string aP0_videoBase64 ,
									string aP1_videoGsUri ,
									GxSimpleCollection<String> aP2_features ,
									SdtVideoContext aP3_videoContext ,
									string aP4_key ,
									out SdtOperationResult aP5_OperationResult )
		{
			this.AV17videoBase64 = aP0_videoBase64;
			this.AV19videoGsUri = aP1_videoGsUri;
			this.AV9features = aP2_features;
			this.AV18videoContext = aP3_videoContext;
			this.AV12key = aP4_key;
			this.AV20OperationResult = new SdtOperationResult(context) ;
			SubmitImpl();
			aP5_OperationResult=this.AV20OperationResult;
		}

		protected override void ExecutePrivate( )
		{
			AV15Request.gxTpr_Api = "Annotate";
			AV15Request.gxTpr_Catalog = "VideoIntelligence";
			AV15Request.gxTpr_Provider = "GCS";
			AV15Request.gxTpr_Credentials.gxTpr_Key = AV12key;
			// RTrim makes a key of only spaces count as empty; the request is then never sent and
			// the result carries code GXAI4000 with its localized description.
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV12key), "") != 0 ) )
			{
				AV8Exception = "GXAI4000";
				AV20OperationResult.gxTpr_Error.gxTpr_Status = AV8Exception;
				AV20OperationResult.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV8Exception), "");
				cleanup();
				return  ;
			}
			// At least one of the two video inputs must be non-blank, or the call stops with
			// GXAI4013.
			if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV17videoBase64), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV19videoGsUri), "") != 0 ) ) )
			{
				AV8Exception = "GXAI4013";
				AV20OperationResult.gxTpr_Error.gxTpr_Status = AV8Exception;
				AV20OperationResult.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV8Exception), "");
				cleanup();
				return  ;
			}
			AV11Headers.Set("Content-Type", "application/json; charset=UTF-8");
			AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "{";
			// The URI wins when both inputs are given, and the base64 content is then dropped;
			// each branch ends with a comma because features always follows.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV19videoGsUri), "") != 0 )
			{
				AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + ("  \"inputUri\": \"" + AV19videoGsUri + "\",");
			}
			else
			{
				AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + ("  \"inputContent\": \"" + AV17videoBase64 + "\",");
			}
			// The placeholders are left bare or quoted here and filled in one pass after the
			// braces close.
			AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "  \"features\": %features,";
			AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "  \"videoContext\": %videoContext,";
			AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "  \"outputUri\": \"%outputUri\",";
			AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "  \"locationId\": \"%locationId\"";
			AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "}";
			// Replacement runs in nested order: features, then videoContext, then outputUri and
			// locationId, which always become empty strings and so are sent as "".
			AV15Request.gxTpr_Body = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV15Request.gxTpr_Body, "%features", AV9features.ToJSonString(false)), "%videoContext", AV18videoContext.ToJSonString(false, true)), "%outputUri", ""), "%locationId", "");
			AV15Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
			AV15Request.gxTpr_Headers = AV11Headers.ToJSonString();
			AV15Request.gxTpr_Forms = AV10Forms.ToJSonString();
			AV15Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
			// callapi fills an out parameter, so the response passes through this temporary before
			// it is stored back.
			GXt_SdtResponse1 = AV16Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context).execute( AV15Request, out  GXt_SdtResponse1) ;
			AV16Response = GXt_SdtResponse1;
			// The payload is parsed first, so on success the result is exactly what the service
			// returned.
			AV20OperationResult.FromJSonString(AV16Response.gxTpr_Payload, null);
			if ( AV16Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// A non-200 payload that already parsed into an error message is kept as the service
			// reported it.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV20OperationResult.gxTpr_Error.gxTpr_Message), "") != 0 )
			{
				cleanup();
				return  ;
			}
			// Otherwise the status is formatted into up to eight digits and trimmed, for example
			// 404 becomes "404", and the HTTP description becomes the message.
			AV20OperationResult.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( AV16Response.gxTpr_Status, 8, 0));
			AV20OperationResult.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV20OperationResult.gxTpr_Error.gxTpr_Message), "") != 0 )
			{
				cleanup();
				return  ;
			}
			// When the description is blank too, the raw payload text becomes the message so the
			// error is never left empty.
			AV20OperationResult.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a context this object created, then ends the
		/// procedure.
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
		/// Creates fresh request, response and collection objects; Parameters, Forms and LocalFiles
		/// are never filled here, so they are serialized as created.
		/// </summary>
		public override void initialize( )
		{
			AV20OperationResult = new SdtOperationResult(context);
			AV15Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV8Exception = "";
			AV11Headers = new PrireNor();
			AV14Parameters = new PrireNor();
			AV10Forms = new PrireNor();
			AV13LocalFiles = new PrireNor();
			AV16Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV17videoBase64 ;
		private string AV19videoGsUri ;
		private string AV12key ;
		private string AV8Exception ;
		private PrireNor AV14Parameters ;
		private PrireNor AV10Forms ;
		private PrireNor AV13LocalFiles ;
		private PrireNor AV11Headers ;
		private GxSimpleCollection<String> AV9features ;
		private SdtVideoContext AV18videoContext ;
		private SdtOperationResult AV20OperationResult ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private SdtOperationResult aP5_OperationResult ;
	}

}
