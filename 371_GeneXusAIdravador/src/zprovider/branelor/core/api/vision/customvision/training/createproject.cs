/*
 * Sends a Custom Vision project-creation call for the BRANELOR provider through callapi, and
 * returns an SdtProjectCreation holding the parsed reply or an error. ExecutePrivate rejects a
 * blank training key or name. It then passes every input as a request parameter, with no body, and
 * puts the training key in the headers. For the reply, the payload fills the result; on a status
 * other than 200 the error is filled from the payload, then from the status and description, and
 * last from the raw payload.
 */
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training {
	/// <summary>
	/// Working state lives in fields, so an instance serves one call at a time.
	/// </summary>
	public class createproject : GeneXus.Procedure.GXProcedure {
		private string AV15name ;
		private string AV9description ;
		private string AV10domainId ;
		private string AV8classificationType ;
		private string AV21trainingKey ;
		private string AV11Exception ;
		private GeneXus.Utils.PrireNor AV12Forms ;
		private GeneXus.Utils.PrireNor AV14LocalFiles ;
		private GeneXus.Utils.PrireNor AV16Parameters ;
		private GeneXus.Utils.PrireNor AV13Headers ;
		private GeneXus.Utils.GxSimpleCollection<string> AV20targetExportPlatforms ;
		private SdtProjectCreation AV17ProjectCreation ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private SdtProjectCreation aP6_ProjectCreation ;
		public createproject( )
		{
			// Standalone use: the instance owns its context, so cleanup closes its connections.
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public createproject( IGxContext context )
		{
			// Nested use: the instance shares the caller's context and leaves its connections
			// open.
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_name ,
							 string aP1_description ,
							 string aP2_domainId ,
							 string aP3_classificationType ,
							 GeneXus.Utils.GxSimpleCollection<string> aP4_targetExportPlatforms ,
							 string aP5_trainingKey ,
							 out SdtProjectCreation aP6_ProjectCreation )
		{
			this.AV15name = aP0_name;
			this.AV9description = aP1_description;
			this.AV10domainId = aP2_domainId;
			this.AV8classificationType = aP3_classificationType;
			this.AV20targetExportPlatforms = aP4_targetExportPlatforms;
			this.AV21trainingKey = aP5_trainingKey;
			this.AV17ProjectCreation = new SdtProjectCreation(context) ;
			// initialize recreates AV17ProjectCreation, so the caller receives the instance that
			// ExecutePrivate filled.
			initialize();
			ExecutePrivate();
			aP6_ProjectCreation=this.AV17ProjectCreation;
		}

		public SdtProjectCreation executeUdp( string aP0_name ,
											  string aP1_description ,
											  string aP2_domainId ,
											  string aP3_classificationType ,
											  GeneXus.Utils.GxSimpleCollection<string> aP4_targetExportPlatforms ,
											  string aP5_trainingKey )
		{
			// Wraps execute and returns the result directly.
			execute(aP0_name, aP1_description, aP2_domainId, aP3_classificationType, aP4_targetExportPlatforms, aP5_trainingKey, out aP6_ProjectCreation);
			return AV17ProjectCreation ;
		}

		public void executeSubmit( string aP0_name ,
								   string aP1_description ,
								   string aP2_domainId ,
								   string aP3_classificationType ,
								   GeneXus.Utils.GxSimpleCollection<string> aP4_targetExportPlatforms ,
								   string aP5_trainingKey ,
								   out SdtProjectCreation aP6_ProjectCreation )
		{
			this.AV15name = aP0_name;
			this.AV9description = aP1_description;
			this.AV10domainId = aP2_domainId;
			this.AV8classificationType = aP3_classificationType;
			this.AV20targetExportPlatforms = aP4_targetExportPlatforms;
			this.AV21trainingKey = aP5_trainingKey;
			this.AV17ProjectCreation = new SdtProjectCreation(context) ;
			// Goes through the base class's SubmitImpl instead of initialize and ExecutePrivate.
			SubmitImpl();
			aP6_ProjectCreation=this.AV17ProjectCreation;
		}

		protected override void ExecutePrivate( )
		{
			AV18Request.gxTpr_Api = "CreateProject";
			AV18Request.gxTpr_Catalog = "CustomVision";
			AV18Request.gxTpr_Provider = "BRANELOR";
			// RTrim makes a whitespace-only value count as blank; each failed check fills Error
			// from the domain description of its code and stops before any request.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV21trainingKey), "")==0 )
			{
				AV11Exception = "GXAI4000";
				AV17ProjectCreation.gxTpr_Error.gxTpr_Code = AV11Exception;
				AV17ProjectCreation.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV11Exception)), "");
				cleanup();
				return  ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV15name), "")==0 )
			{
				AV11Exception = "GXAI4100";
				AV17ProjectCreation.gxTpr_Error.gxTpr_Code = AV11Exception;
				AV17ProjectCreation.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV11Exception)), "");
				// Replaces the %1 placeholder with the literal text "&name".
				AV17ProjectCreation.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV17ProjectCreation.gxTpr_Error.gxTpr_Message, "%1", "&name");
				cleanup();
				return  ;
			}
			AV16Parameters.Set("Authorization", "0");
			AV13Headers.Set("Training-Key", "");
			AV13Headers.Set("Training-key", AV21trainingKey);
			AV13Headers.Set("Content-Type", "application/json");
			AV16Parameters.Set("name", AV15name);
			// Only the description is URL-encoded before it becomes a parameter.
			AV16Parameters.Set("description", GXUtil.UrlEncode( AV9description));
			AV16Parameters.Set("domainId", AV10domainId);
			AV16Parameters.Set("classificationType", AV8classificationType);
			// The list is sent as comma-separated text with brackets and quotes stripped from its
			// JSON, e.g. ["a","b"] becomes a,b.
			AV16Parameters.Set("targetExportPlatforms", GxRegex.Replace(AV20targetExportPlatforms.ToJSonString(false), "[\\[\\]\"]", ""));
			AV18Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
			AV18Request.gxTpr_Headers = AV13Headers.ToJSonString();
			AV18Request.gxTpr_Forms = AV12Forms.ToJSonString();
			AV18Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
			// GXt_SdtResponse1 carries callapi's out parameter back into AV19Response.
			GXt_SdtResponse1 = AV19Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV18Request, out GXt_SdtResponse1) ;
			AV19Response = GXt_SdtResponse1;
			// The payload is parsed into the result before the status is checked, so a 200 reply
			// is returned as parsed.
			AV17ProjectCreation.FromJSonString(AV19Response.gxTpr_Payload, null);
			if ( AV19Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// For other statuses the payload is read as an error object, and any message found
			// there is kept.
			AV17ProjectCreation.gxTpr_Error.FromJSonString(AV19Response.gxTpr_Payload, null);
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV17ProjectCreation.gxTpr_Error.gxTpr_Message), "")==0 ) )
			{
				cleanup();
				return  ;
			}
			// Otherwise the status becomes the code, e.g. 500 gives "500", and the description
			// becomes the message; if that is blank too, the raw payload becomes the message.
			AV17ProjectCreation.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
			AV17ProjectCreation.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Description;
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV17ProjectCreation.gxTpr_Error.gxTpr_Message), "")==0 ) )
			{
				cleanup();
				return  ;
			}
			AV17ProjectCreation.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Payload;
			cleanup();
		}

		public override void cleanup( )
		{
			// Shared exit for every path; connections are closed only when this instance owns its
			// context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV17ProjectCreation = new SdtProjectCreation(context);
			AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV11Exception = "";
			AV16Parameters = new GeneXus.Utils.PrireNor();
			AV13Headers = new GeneXus.Utils.PrireNor();
			AV12Forms = new GeneXus.Utils.PrireNor();
			AV14LocalFiles = new GeneXus.Utils.PrireNor();
			AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}
	}

}
