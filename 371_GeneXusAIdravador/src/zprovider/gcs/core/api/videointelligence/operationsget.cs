/*
 * Fetches a VideoIntelligence operation by name from the GCS provider and returns the parsed
 * result or an error. execute stores the name and key, calls initialize, then runs ExecutePrivate,
 * which checks both inputs, sends them only as query parameters through callapi, and maps the
 * response. No body or headers are set, so those parts are serialized empty. Every exit goes
 * through cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;


namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
	public class operationsget : GXProcedure
	{
		/// <summary>
		/// Owns a fresh context, so IsMain is true and cleanup closes its connections.
		/// </summary>
		public operationsget()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
			
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves its connections open.
		/// </summary>
		public operationsget( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_videoName ,
							string aP1_key ,
							out SdtOperationResult aP2_OperationResult )
		{
			this.AV16videoName = aP0_videoName;
			this.AV11key = aP1_key;
			this.AV17OperationResult = new SdtOperationResult(context) ;
			initialize();
			ExecutePrivate();
			aP2_OperationResult=this.AV17OperationResult;
		}

		/// <summary>
		/// Wraps execute and returns the result; the out target is the spare aP2_OperationResult
		/// field.
		/// </summary>
		public SdtOperationResult executeUdp( string aP0_videoName ,
										string aP1_key )
		{
			execute(aP0_videoName, aP1_key, out aP2_OperationResult);
			return AV17OperationResult;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_videoName ,
									string aP1_key ,
									out SdtOperationResult aP2_OperationResult )
		{
			this.AV16videoName = aP0_videoName;
			this.AV11key = aP1_key;
			this.AV17OperationResult = new SdtOperationResult(context) ;
			SubmitImpl();
			aP2_OperationResult=this.AV17OperationResult;
		}

		protected override void ExecutePrivate( )
		{
			AV14Request.gxTpr_Api = "OperationsGet";
			AV14Request.gxTpr_Catalog = "VideoIntelligence";
			AV14Request.gxTpr_Provider = "GCS";
			AV14Request.gxTpr_Credentials.gxTpr_Key = AV11key;
			// Key is checked first, so with both inputs blank only GXAI4000 is reported.
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV11key), "") != 0 ) )
			{
				AV8Exception = "GXAI4000";
				AV17OperationResult.gxTpr_Error.gxTpr_Status = AV8Exception;
				AV17OperationResult.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV8Exception), "");
				cleanup();
				return  ;
			}
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV16videoName), "") != 0 ) )
			{
				AV8Exception = "GXAI4100";
				AV17OperationResult.gxTpr_Error.gxTpr_Status = AV8Exception;
				AV17OperationResult.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV8Exception), "");
				// GXAI4100's message holds a %1 slot that is filled with the parameter name
				// "videoName".
				AV17OperationResult.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV17OperationResult.gxTpr_Error.gxTpr_Message, "%1", "videoName");
				cleanup();
				return  ;
			}
			AV13Parameters.Set("name", AV16videoName);
			// The key goes both into the credentials set above and into the query parameters.
			AV13Parameters.Set("key", AV11key);
			AV14Request.gxTpr_Parameters = AV13Parameters.ToJSonString();
			AV14Request.gxTpr_Headers = AV10Headers.ToJSonString();
			AV14Request.gxTpr_Forms = AV9Forms.ToJSonString();
			AV14Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
			GXt_SdtResponse1 = AV15Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context).execute( AV14Request, out  GXt_SdtResponse1) ;
			AV15Response = GXt_SdtResponse1;
			// The payload is parsed before the status check, so a 200 returns the service's own
			// result unchanged.
			AV17OperationResult.FromJSonString(AV15Response.gxTpr_Payload, null);
			if ( AV15Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// On failure, an error message the service already put in the payload wins over the
			// HTTP status.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV17OperationResult.gxTpr_Error.gxTpr_Message), "") != 0 )
			{
				cleanup();
				return  ;
			}
			// Otherwise the status code as trimmed text, for example 403 gives "403", plus the
			// HTTP description fill the error.
			AV17OperationResult.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( AV15Response.gxTpr_Status, 8, 0));
			AV17OperationResult.gxTpr_Error.gxTpr_Message = AV15Response.gxTpr_Description;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV17OperationResult.gxTpr_Error.gxTpr_Message), "") != 0 )
			{
				cleanup();
				return  ;
			}
			// Raw payload text is the last fallback so the message is never blank.
			AV17OperationResult.gxTpr_Error.gxTpr_Message = AV15Response.gxTpr_Payload;
			cleanup();
		}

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
		/// Creates new request, response and collection objects, replacing the result created in
		/// execute.
		/// </summary>
		public override void initialize( )
		{
			AV17OperationResult = new SdtOperationResult(context);
			AV14Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV8Exception = "";
			AV13Parameters = new PrireNor();
			AV10Headers = new PrireNor();
			AV9Forms = new PrireNor();
			AV12LocalFiles = new PrireNor();
			AV15Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV16videoName ;
		private string AV11key ;
		private string AV8Exception ;
		private PrireNor AV10Headers ;
		private PrireNor AV9Forms ;
		private PrireNor AV12LocalFiles ;
		private PrireNor AV13Parameters ;
		private SdtOperationResult AV17OperationResult ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV14Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV15Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private SdtOperationResult aP2_OperationResult ;
	}

}
