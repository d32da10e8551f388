/*
 * Sends a Custom Vision QuickTestImage call for one image, given either by URL or by a local file
 * path, against a project iteration, and returns the parsed result. ExecutePrivate first checks
 * the training key, project id, iteration id and that exactly one image source is given. Any
 * failure is reported through the result's error part, and the call is not made. It then builds
 * request parameters, headers and files, passes them to callapi, and copies either the payload or
 * a best-effort error message into the result. Every exit runs cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	public class quicktestimage : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads data stores. IsMain = true makes cleanup close that
		/// context's connections.
		/// </summary>
		public quicktestimage( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context. IsMain = false keeps cleanup from closing connections it
		/// does not own.
		/// </summary>
		public quicktestimage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the inputs, then initialize resets every working field, including a fresh
		/// QuickTest object, before ExecutePrivate runs. The result is handed back through
		/// aP5_QuickTest.
		/// </summary>
		public void execute( string aP0_imageUrl ,
							 string aP1_imageFilePath ,
							 string aP2_projectId ,
							 string aP3_iterationId ,
							 string aP4_trainingKey ,
							 out SdtQuickTest aP5_QuickTest )
		{
			this.AV12imageUrl = aP0_imageUrl;
			this.AV11imageFilePath = aP1_imageFilePath;
			this.AV16projectId = aP2_projectId;
			this.AV13iterationId = aP3_iterationId;
			this.AV20trainingKey = aP4_trainingKey;
			this.AV17QuickTest = new SdtQuickTest(context) ;
			initialize();
			ExecutePrivate();
			aP5_QuickTest=this.AV17QuickTest;
		}

		/// <summary>
		/// Runs execute and returns the result object directly instead of through an out parameter.
		/// </summary>
		public SdtQuickTest executeUdp( string aP0_imageUrl ,
										string aP1_imageFilePath ,
										string aP2_projectId ,
										string aP3_iterationId ,
										string aP4_trainingKey )
		{
			execute(aP0_imageUrl, aP1_imageFilePath, aP2_projectId, aP3_iterationId, aP4_trainingKey, out aP5_QuickTest);
			return AV17QuickTest ;
		}

		/// <summary>
		/// Stores the same inputs as execute but hands the work to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_imageUrl ,
								   string aP1_imageFilePath ,
								   string aP2_projectId ,
								   string aP3_iterationId ,
								   string aP4_trainingKey ,
								   out SdtQuickTest aP5_QuickTest )
		{
			this.AV12imageUrl = aP0_imageUrl;
			this.AV11imageFilePath = aP1_imageFilePath;
			this.AV16projectId = aP2_projectId;
			this.AV13iterationId = aP3_iterationId;
			this.AV20trainingKey = aP4_trainingKey;
			this.AV17QuickTest = new SdtQuickTest(context) ;
			SubmitImpl();
			aP5_QuickTest=this.AV17QuickTest;
		}

		/// <summary>
		/// These three fields identify the call to callapi regardless of which checks pass.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV18Request.gxTpr_Api = "QuickTestImage";
			AV18Request.gxTpr_Catalog = "CustomVision";
			AV18Request.gxTpr_Provider = "BRANELOR";
			// Lengths are measured after RTrim, so a key made only of trailing spaces counts as
			// missing.
			if ( StringUtil.Len( StringUtil.RTrim( AV20trainingKey)) == 0 )
			{
				AV8Exception = "GXAI4000";
				AV17QuickTest.gxTpr_Error.gxTpr_Code = AV8Exception;
				AV17QuickTest.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV8Exception)), "");
				cleanup();
				return  ;
			}
			// The GXAI4100 message has its "%1" placeholder replaced with the name of the missing
			// parameter, here "&projectId".
			if ( StringUtil.Len( StringUtil.RTrim( AV16projectId)) == 0 )
			{
				AV8Exception = "GXAI4100";
				AV17QuickTest.gxTpr_Error.gxTpr_Code = AV8Exception;
				AV17QuickTest.gxTpr_Error.gxTpr_Message = GeneXus.Utils.StringUtil.StringReplace( context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV8Exception)), ""), "%1", "&projectId");
				cleanup();
				return  ;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV13iterationId)) == 0 )
			{
				AV8Exception = "GXAI4100";
				AV17QuickTest.gxTpr_Error.gxTpr_Code = AV8Exception;
				AV17QuickTest.gxTpr_Error.gxTpr_Message = GeneXus.Utils.StringUtil.StringReplace( context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV8Exception)), ""), "%1", "&iterationId");
				cleanup();
				return  ;
			}
			// Both sources given yields GXAI4012, and neither gives GXAI4013. Past these checks
			// exactly one source is set, so exactly one of the two branches below runs.
			if ( StringUtil.Len( StringUtil.RTrim( AV12imageUrl)) > 0 && StringUtil.Len( StringUtil.RTrim( AV11imageFilePath)) > 0 )
			{
				AV8Exception = "GXAI4012";
				AV17QuickTest.gxTpr_Error.gxTpr_Code = AV8Exception;
				AV17QuickTest.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV8Exception)), "");
				cleanup();
				return  ;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV12imageUrl)) == 0 && StringUtil.Len( StringUtil.RTrim( AV11imageFilePath)) == 0 )
			{
				AV8Exception = "GXAI4013";
				AV17QuickTest.gxTpr_Error.gxTpr_Code = AV8Exception;
				AV17QuickTest.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV8Exception)), "");
				cleanup();
				return  ;
			}
			AV15Parameters.Set("Authorization", "0");
			AV10Headers.Set("Training-Key", "");
			AV10Headers.Set("Training-key", AV20trainingKey);
			AV10Headers.Set("Content-Type", "application/json");
			// URL case: the URL is inserted into the JSON body by text replacement of %imageUrl,
			// and the type parameter is "url".
			if ( StringUtil.Len( StringUtil.RTrim( AV12imageUrl)) > 0 )
			{
				AV15Parameters.Set("type", context.GetMessage( "url", ""));
				AV10Headers.Set("Content-Type", "application/json");
				AV18Request.gxTpr_Body = "{ \"url\":\"%imageUrl\" }";
				AV18Request.gxTpr_Body = GeneXus.Utils.StringUtil.StringReplace( AV18Request.gxTpr_Body, "%imageUrl", AV12imageUrl);
			}
			// File case: the path is registered under the key "gxfile" and the body is sent as
			// octet-stream, which replaces the JSON Content-Type set above.
			if ( StringUtil.Len( StringUtil.RTrim( AV11imageFilePath)) > 0 )
			{
				AV15Parameters.Set("type", "image");
				AV10Headers.Set("Content-Type", context.GetMessage( "application/octet-stream", ""));
				AV14LocalFiles.Set("gxfile", AV11imageFilePath);
			}
			// The regex "#$" strips a single trailing '#', so "abc#" becomes "abc" while "a#bc" is
			// left unchanged.
			AV15Parameters.Set("projectId", GeneXus.Utils.GxRegex.Replace( AV16projectId, "#$", ""));
			AV15Parameters.Set("iterationId", AV13iterationId);
			AV18Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
			AV18Request.gxTpr_Headers = AV10Headers.ToJSonString();
			AV18Request.gxTpr_Forms = AV9Forms.ToJSonString();
			AV18Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
			// callapi fills the temporary response, which is then copied into AV19Response.
			GXt_SdtResponse1 = AV19Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV18Request, out  GXt_SdtResponse1) ;
			AV19Response = GXt_SdtResponse1;
			// The payload is parsed into the result before the status is checked, so even a failed
			// call may fill some result fields.
			AV17QuickTest.FromJSonString( AV19Response.gxTpr_Payload, null);
			if ( AV19Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			else
			{
				// Error messages are taken in order of preference: first the payload parsed as an
				// error, then the HTTP status code with its description, and finally the raw
				// payload.
				AV17QuickTest.gxTpr_Error.FromJSonString( AV19Response.gxTpr_Payload, null);
				if ( StringUtil.Len( StringUtil.RTrim( AV17QuickTest.gxTpr_Error.gxTpr_Message)) > 0 )
				{
					cleanup();
					return  ;
				}
				// Str with width 8 and no decimals pads the status, and Trim removes the padding,
				// so 404 becomes "404".
				AV17QuickTest.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
				AV17QuickTest.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Description;
				if ( StringUtil.Len( StringUtil.RTrim( AV17QuickTest.gxTpr_Error.gxTpr_Message)) > 0 )
				{
					cleanup();
					return  ;
				}
				AV17QuickTest.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Payload;
			}
			cleanup();
		}

		/// <summary>
		/// CloseCursors and ExitApp always run, but connections are closed only when this procedure
		/// created its own context.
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
		/// Creates fresh collections for parameters, headers, local files and forms. Forms are
		/// never filled here, so they are serialized empty.
		/// </summary>
		public override void initialize( )
		{
			AV17QuickTest = new SdtQuickTest(context);
			AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV8Exception = "";
			AV15Parameters = new PrireNor();
			AV10Headers = new PrireNor();
			AV14LocalFiles = new PrireNor();
			AV9Forms = new PrireNor();
			AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV12imageUrl ;
		private string AV11imageFilePath ;
		private string AV16projectId ;
		private string AV13iterationId ;
		private string AV20trainingKey ;
		private string AV8Exception ;
		private PrireNor AV9Forms ;
		private PrireNor AV15Parameters ;
		private PrireNor AV10Headers ;
		private PrireNor AV14LocalFiles ;
		private SdtQuickTest AV17QuickTest ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private SdtQuickTest aP5_QuickTest ;
	}

}
